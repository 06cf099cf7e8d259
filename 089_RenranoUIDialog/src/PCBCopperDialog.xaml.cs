/*
 * Edits the plane fill, line widths and mesh pattern of one copper object in a WPF window that
 * binds to itself. The constructor copies the object's widths and pitch into bindable working
 * fields and fills the layer, net and pad controls from the data manager. It also puts the object
 * itself into the preview control and subscribes to the object's change events. Those events
 * renotify the enable flags, pick a sample image and redraw the preview. DoOk writes the fill
 * type, checks the widths, and only then copies the working fields back onto the object; Dispose
 * unhooks the handlers and disposes the object.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renrano.Command.PCB;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using AbstractData = Renrano.Data.PCB.AbstractData;
using DataDictionary = Renrano.Data.PCB.DataDictionary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 配線銅箔、パターン銅箔編集ダイアログ
    /// </summary>
    public partial class PCBCopperDialog : RenranoWindow, IPCBCopperDialog, INotifyPropertyChanged
    {
        /// <summary>
        /// プレビュー用データ
        /// </summary>
        public AbstractCopper PreviewObject
        {
            // Returns the same reference the constructor received, so every binding through this
            // property changes the caller's copper directly while the dialog is open.
            get { return originalObject; }
        }

        /// <summary>
        /// プレビュー用データ
        /// </summary>
        public DynamicCopper PreviewObject_Dynamic
        {
            // The cast throws InvalidCastException when the edited copper is not a DynamicCopper,
            // so only views for that kind of copper should bind here.
            get { return (DynamicCopper)originalObject; }
        }

        /// <summary>
        /// 線幅の下限数値
        /// </summary>
        public long MinThickness
        {
            // Exposes the static lower limit from AbstractCopper so XAML can bind to it through
            // the dialog's DataContext.
            get { return AbstractCopper.MinThickness; }
        }

        /// <summary>
        /// 銅箔の再計算が必要か
        /// </summary>
        public bool IsMustRecalcCopper { get; private set; }

        /// <summary>
        /// フットプリント編集中か
        /// </summary>
        public bool IsEditFootPrint
        {
            // Read from the manager on every call, so footprint mode follows the manager's current
            // edit type rather than a value captured at construction.
            get { return (MANAGER.EditType == EditType.FootPrint); }
        }


        /// <summary>
        /// Source of the environment, layer settings and data dictionary used by the constructor,
        /// and passed on to the DRC/MRC dialog.
        /// </summary>
        IPCBDataCore MANAGER;
        /// <summary>
        /// The copper being edited, the same reference the caller passed in; Dispose sets it to
        /// null after detaching from it.
        /// </summary>
        AbstractCopper originalObject;
        /// <summary>
        /// Assigned the same reference as originalObject in the constructor.
        /// </summary>
        AbstractCopper previewObject;
        /// <summary>
        /// Handle returned by CreateSection_Change in AddEventlisner and released in Dispose.
        /// </summary>
        IDisposable sectionChange;
        bool isEnableUpdate;

        #region Bindable

        #region TabSelectedIndex

        /// <summary>
        /// <see cref="TabSelectedIndex"/>依存関係プロパティ
        /// </summary>
        public const string TabSelectedIndexProperty = "TabSelectedIndex";
        private int tabSelectedIndex;
        /// <summary>
        /// 表示タブ
        /// </summary>
        /// <remarks>
        /// 0を総合パラメータ
        /// 1を個別パラメータ
        /// とする
        /// </remarks>
        public int TabSelectedIndex
        {
            get { return tabSelectedIndex; }
            set
            {
                // Equal values return early so no PropertyChanged is raised and two-way bindings
                // do not loop; the other setters below follow the same pattern.
                if (value == tabSelectedIndex) return;
                tabSelectedIndex = value;
                OnPropertyChanged(nameof(TabSelectedIndex));
            }
        }

        #endregion

        #region CurrentUnit

        /// <summary>
        /// <see cref="CurrentUnit"/>依存関係プロパティ
        /// </summary>
        public const string CurrentUnitProperty = "CurrentUnit";
        private string currentUnit;
        /// <summary>
        /// 現在の単位
        /// </summary>
        public string CurrentUnit
        {
            get { return currentUnit; }
            set
            {
                // Raises no PropertyChanged; the constructor sets it before DataContext is
                // assigned, so bindings read the value when they first evaluate.
                if (value == currentUnit) return;
                currentUnit = value;
            }
        }

        #endregion

        #region PlaneFilledType

        /// <summary>
        /// <see cref="PlaneFilledType"/>依存関係プロパティ
        /// </summary>
        public const string PlaneFilledTypeProperty = "PlaneFilledType";
        /// <summary>
        /// Working fill type bound to the combo box; DoOk copies it to the object's
        /// SharedPlaneFilledType before validating.
        /// </summary>
        private PlaneFilledType planeFilledType;
        /// <summary>
        /// プレーン塗りつぶし種類
        /// </summary>
        /// <remarks>
        /// コンボボックス連動用
        /// </remarks>
        public PlaneFilledType PlaneFilledType
        {
            get { return planeFilledType; }
            set
            {
                if (value == planeFilledType) return;
                planeFilledType = value;
                // Any change of fill type marks the copper for recalculation; the constructor
                // writes the backing field directly, so opening the dialog leaves this flag false.
                IsMustRecalcCopper = true;
                OnPropertyChanged(nameof(PlaneFilledType));
                // IsPlanePattern depends on the fill type, so its bindings are told to read it
                // again.
                OnPropertyChanged(nameof(IsPlanePattern));
                // The sample image depends on the fill type, so it is rebuilt at once.
                RefreshImage();
            }
        }

        #endregion

        #region IsPlanePattern

        /// <summary>
        /// <see cref="IsPlanePattern"/>依存関係プロパティ
        /// </summary>
        public const string IsPlanePatternTypeProperty = "IsPlanePattern";
        /// <summary>
        /// パターンの線幅設定が可能か
        /// </summary>
        public bool IsPlanePattern
        {
            get
            {
                // With mesh off this is always true; with mesh on it is false only for Pattern
                // fill, e.g. UseMesh true with Pattern gives false, UseMesh true with Grid gives
                // true. It reads the object's SharedUseMesh but the dialog's working
                // PlaneFilledType.
                return
                    !PreviewObject.SharedUseMesh
                    ? true
                    : !PlaneFilledType.Equals(PlaneFilledType.Pattern);
            }
        }

        #endregion

        #region AssignPadVisibility

        /// <summary>
        /// <see cref="IsAssignPadVisibility"/>依存関係プロパティ
        /// </summary>
        public const string IsAssignPadVisibilityTypeProperty = "AssignPadVisibility";
        /// <summary>
        /// PAD割り当て可能か
        /// </summary>
        public Visibility IsAssignPadVisibility
        {
            get
            {
                // Shown when the manager is in footprint editing or when the copper's parent is a
                // FootPrint; the constructor uses the same test to decide whether to fill the pad
                // list.
                return IsEditFootPrint || PreviewObject.ParentData is FootPrint
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }

        #endregion

        #region AssignPad

        /// <summary>
        /// <see cref="IsAssignPadEnable"/>依存関係プロパティ
        /// </summary>
        public const string IsAssignPadEnableTypeProperty = "AssignPad";
        /// <summary>
        /// PAD割り当て可能か
        /// </summary>
        public bool IsAssignPadEnable
        {
            // The object decides per property name whether a field is locked; the string constants
            // in this class double as those keys.
            get { return PreviewObject.IsDisableProperty(IsAssignPadEnableTypeProperty) ? false : true; }
        }

        #endregion

        #region Layer

        /// <summary>
        /// <see cref="IsLayerEnable"/>依存関係プロパティ
        /// </summary>
        public const string IsLayerEnableTypeProperty = "Layer";
        /// <summary>
        /// レイヤーが設定可能か
        /// </summary>
        public bool IsLayerEnable
        {
            // Same lookup as IsAssignPadEnable, keyed by the layer constant.
            get { return PreviewObject.IsDisableProperty(IsLayerEnableTypeProperty) ? false : true; }
        }

        #endregion

        #region OutlineThickness

        /// <summary>
        /// <see cref="IsOutlineThicknessEnable"/>依存関係プロパティ
        /// </summary>
        public const string IsOutlineThicknessEnableTypeProperty = "OutlineThickness";
        /// <summary>
        /// 外周線の線幅が設定可能か
        /// </summary>
        public bool IsOutlineThicknessEnable
        {
            get
            {
                // Both conditions must allow editing: the object must not lock the property and
                // IsPlanePattern must be true, so Pattern fill with mesh on disables the width.
                if (PreviewObject.IsDisableProperty(IsOutlineThicknessEnableTypeProperty)) return false;
                if (!IsPlanePattern) return false;
                return true;
            }
        }

        #endregion

        #region InnerlineThickness

        /// <summary>
        /// <see cref="IsInnerlineThicknessEnable"/>依存関係プロパティ
        /// </summary>
        public const string IsInnerlineThicknessEnableTypeProperty = "InnerlineThickness";
        /// <summary>
        /// 内周線の線幅が設定可能か
        /// </summary>
        public bool IsInnerlineThicknessEnable
        {
            get
            {
                // Mirrors IsOutlineThicknessEnable with its own lock key; both are renotified
                // together when SharedUseMesh changes.
                if (PreviewObject.IsDisableProperty(IsInnerlineThicknessEnableTypeProperty)) return false;
                if (!IsPlanePattern) return false;
                return true;
            }
        }

        #endregion

        #region IsSupplementalClearanceEnable

        /// <summary>
        /// <see cref="IsSupplementalClearanceEnable"/>依存関係プロパティ
        /// </summary>
        public const string IsSupplementalClearanceEnableTypeProperty = "IsSupplementalClearanceEnable";
        private bool isSupplementalClearanceEnable;
        /// <summary>
        /// 補助クリアランスの有無を切り替えるか
        /// </summary>
        public bool IsSupplementalClearanceEnable
        {
            // Starts false and is recomputed only when the copper type control reports a change,
            // through _set_is_supplemental_clearance_enable.
            get { return isSupplementalClearanceEnable; }
            set
            {
                if (value == isSupplementalClearanceEnable) return;
                isSupplementalClearanceEnable = value;
                OnPropertyChanged(nameof(IsSupplementalClearanceEnable));
            }
        }

        #endregion

        #region SupplementalClearanceEnable

        /// <summary>
        /// <see cref="IsSupplementalClearanceEnable"/>依存関係プロパティ
        /// </summary>
        public const string SupplementalClearanceEnableProperty = "SupplementalClearance";

        #endregion

        #region IsCopperTypeEnable

        /// <summary>
        /// <see cref="IsCopperTypeEnable"/>依存関係プロパティ
        /// </summary>
        public const string IsCopperTypeEnableTypeProperty = "CopperType";
        /// <summary>
        /// 銅はくタイプが設定可能か
        /// </summary>
        public bool IsCopperTypeEnable
        {
            get
            {
                // Footprint editing locks the copper type before the object's own lock is
                // consulted.
                if (IsEditFootPrint) return false;
                if (PreviewObject.IsDisableProperty(IsCopperTypeEnableTypeProperty)) return false;
                return true;
            }
        }

        #endregion

        #region IsEnablectlUseMesh

        /// <summary>
        /// <see cref="IsEnablectlUseMesh"/>依存関係プロパティ
        /// </summary>
        public const string IsEnablectlUseMeshTypeProperty = "UseMesh";
        /// <summary>
        /// ベタ表示に使用するMeshの使用
        /// </summary>
        public bool IsEnablectlUseMesh
        {
            get
            {
                if (IsEditFootPrint) return false;
                if (PreviewObject.IsDisableProperty(IsEnablectlUseMeshTypeProperty)) return false;
                return true;
            }
        }

        #endregion

        #region OutlineThickness

        /// <summary>
        /// <see cref="OutlineThickness"/>依存関係プロパティ
        /// </summary>
        public const string OutlineThicknessProperty = "OutlineThickness";
        private long outlineThickness;
        /// <summary>
        /// 外周線の線幅
        /// </summary>
        public long OutlineThickness
        {
            // Working copy only; validateCheck writes it to the object's SharedOutlineThickness
            // when OK passes the checks.
            get { return outlineThickness; }
            set
            {
                if (value == outlineThickness) return;
                outlineThickness = value;
                OnPropertyChanged(nameof(OutlineThickness));
            }
        }

        #endregion

        #region InnerlineThickness

        /// <summary>
        /// <see cref="InnerlineThickness"/>依存関係プロパティ
        /// </summary>
        public const string InnerlineThicknessProperty = "InnerlineThickness";
        private long innerlineThickness;
        /// <summary>
        /// 内周線の線幅
        /// </summary>
        public long InnerlineThickness
        {
            get { return innerlineThickness; }
            set
            {
                if (value == innerlineThickness) return;
                innerlineThickness = value;
                OnPropertyChanged(nameof(InnerlineThickness));
            }
        }

        #endregion

        #region PatternDiameter

        /// <summary>
        /// <see cref="PatternDiameter"/>依存関係プロパティ
        /// </summary>
        public const string PatternDiameterProperty = "PatternDiameter";
        private long patternDiameter;
        /// <summary>
        /// パターンの線幅
        /// </summary>
        public long PatternDiameter
        {
            // Working copy of the pattern line width; validateCheck compares it with PatternPitch
            // before writing both back.
            get { return patternDiameter; }
            set
            {
                if (value == patternDiameter) return;
                patternDiameter = value;
                OnPropertyChanged(nameof(PatternDiameter));
            }
        }

        #endregion

        #region PatternPitch

        /// <summary>
        /// <see cref="PatternPitch"/>依存関係プロパティ
        /// </summary>
        public const string PatternPitchProperty = "PatternPitch";
        private long patternPitch;
        /// <summary>
        /// メッシュのピッチ
        /// </summary>
        public long PatternPitch
        {
            get { return patternPitch; }
            set
            {
                if (value == patternPitch) return;
                patternPitch = value;
                OnPropertyChanged(nameof(PatternPitch));
            }
        }

        #endregion


        #endregion

        #region Initialize

        /// <summary>
        /// 配線銅箔、パターン銅箔編集コンストラクター
        /// </summary>
        public PCBCopperDialog(IPCBDataCore parent, AbstractCopper data, bool isenableupdate)
        {
            // InitializeComponent must run first so the named controls used below exist.
            InitializeComponent();

            MANAGER = parent;
            originalObject = data;
            previewObject = data;

            //コンボボックスの初期化
            this.ctlEditLayer.LayerStack = parent.Environment.LayerSetting;
            // Filters the layer control by the edited object's item type.
            this.ctlEditLayer.DoFilter(this.originalObject.ItemType);
            
            //単位の初期化
            this.CurrentUnit = parent.Environment.Unit;

            //作業用変数への格納
            this.planeFilledType = data.SharedPlaneFilledType;

            //プレビュー処理
            this.ctlPreview.Environment = MANAGER.Environment;
            // The preview draws the edited object itself, so later changes to it appear without
            // copying.
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.originalObject);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            if (IsEditFootPrint)
            {
                // In footprint editing the pad list offers every PadStack in the whole data
                // dictionary, and no net names are loaded.
                this.ctlPadAssign.Initalize((parent.DataManager.Objects as DataDictionary).Objects.OfType<PadStack>());
            }
            else
            {
                // Outside footprint editing the net list comes from the dictionary's sorted net
                // names, and pads come only from the parent's inner objects when the parent is a
                // FootPrint.
                this.ctlNetName.Initalize((parent.DataManager.Objects as DataDictionary).GetSortedNetNames());

                if (IsAssignPadVisibility == Visibility.Visible)
                    this.ctlPadAssign.Initalize(originalObject.ParentData?.SharedInnerObjects.Objects.OfType<PadStack>());
            }

            //更新モードの場合は更新ボタンを有効化
            if (!isenableupdate) this.ctlUpdate.IsEnabled = false;

            //表示位置の設定
            this.ctlPreview.OriginPoint = new System.Drawing.PointL(this.originalObject.SharedPointX, this.originalObject.SharedPointY);

            //各プロパティの初期値設定
            this.OutlineThickness = this.PreviewObject.SharedOutlineThickness;
            // These setters raise PropertyChanged while DataContext is still unset; bindings pick
            // the values up when the DataContext assignment below makes them evaluate.
            this.InnerlineThickness = this.PreviewObject.SharedInnerlineThickness;
            this.PatternDiameter = this.PreviewObject.SharedPatternDiameter;
            this.PatternPitch = this.PreviewObject.SharedPatternPitch;

            //プレーン表示処理
            RefreshTabIndex();
            // RefreshTabIndex and RefreshImage read the planeFilledType field set above;
            // RefreshImage also sets the mask from SharedUseMesh.
            RefreshImage();

            //イベントハンドラの追加
            AddEventlisner();

            //データコンテキストをクラスに設定(必ず最後に行う)
            this.DataContext = this;
        }

        #endregion

        #region Implementation of IDialog

        /// <summary>
        /// 破棄
        /// </summary>
        public void Dispose()
        {
            //イベントハンドラの破棄
            this.ctlPreview?.SafeDispose();

            // Each step checks for null, so a second call finds ctlPreview and originalObject
            // already cleared and skips them.
            if (this.ctlCopperType != null)
                this.ctlCopperType.SelectedBoolChanged -= _ctlcoppertype_selectedboolchanged;

            if (this.originalObject != null)
            {
                this.originalObject.VisualDrawingChanged -= _obj_RoutedEvent;
                this.originalObject.VisualPositionChanged -= _obj_RoutedEvent;
                this.originalObject.PropertyChanged -= _obj_PropertyChanged;
                // The dialog disposes the copper it was given, after detaching its own handlers
                // from it.
                this.originalObject.SafeDispose();
            }
            // Ends the section opened by CreateSection_Change in AddEventlisner.
            this.sectionChange.SafeDispose();

            this.ctlPreview = null;
            this.originalObject = null;
        }

        /// <summary>
        /// Explicit interface member forwarding IDialog.DialogResult to Window.DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// プロパティイベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 依存プロパティ変更時のイベント
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list even if a subscriber is removed in between.
            var e = PropertyChanged;
            if (e != null) e(this, new PropertyChangedEventArgs(propertyName));
        }

        void AddEventlisner()
        {
            this.Loaded
                += (sender, e) =>
                {
                    // The OK state and the preview fit are applied on Loaded, once the window has
                    // been laid out.
                    this.ctlOk.IsEnabled = CanExecuteOk;
                    this.ctlPreview.Fit();
                };

            this.ctlOk
                .Click
                += (sender, e) =>
                {
                    DoOk();
                };

            this.ctlCancel
                .Click
                += (sender, e) =>
                {
                    DoCancel();
                };

            this.ctlCopper
                .Click += (a, b) =>
                {
                    //DRC/MRC編集ダイアログの表示
                    using (DrcMrcSettingDialog dlg = new DrcMrcSettingDialog(MANAGER, AbstractSettingDialog_SettingType.PCBDRCCopperConnect, this.originalObject.SharedNetName))
                    {
                        // The DRC/MRC dialog opens modally for the copper's net and is disposed by
                        // the using block when it closes.
                        dlg.ShowDialog();
                    }
                };

            this.ctlUpdate
                .Click += (a, b) =>
                {
                    // Update goes through the same OK path but first forces IsMustRecalcCopper, so
                    // the flag reads true afterwards even if the fill type was not changed.
                    this.IsMustRecalcCopper = true;
                    DoOk();
                };

            // Only this combo event switches tabs; setting PlaneFilledType through the binding
            // does not call RefreshTabIndex.
            this.ctlFilledType
                .SelectedPlaneFilledTypeChanged
                += ctlFilledType_SelectedPlaneFilledTypeChanged;

            this.ctlCopperType
                .SelectedBoolChanged
                += _ctlcoppertype_selectedboolchanged;

            //プレビューObjectのイベント処理
            {
                //ビジュアルイベントを登録
                this.originalObject.VisualDrawingChanged -= _obj_RoutedEvent;
                this.originalObject.VisualPositionChanged -= _obj_RoutedEvent;
                // Removing before adding keeps at most one subscription of each handler even if
                // the object was already hooked; the PropertyChanged registration below does the
                // same.
                this.originalObject.VisualDrawingChanged += _obj_RoutedEvent;
                this.originalObject.VisualPositionChanged += _obj_RoutedEvent;

                //変更イベントを登録
                this.originalObject.PropertyChanged -= _obj_PropertyChanged;
                this.originalObject.PropertyChanged += _obj_PropertyChanged;

                //即時チェックを登録
                this.sectionChange = this.originalObject.InvalidEntityOnAfterPropertyChanged.CreateSection_Change(false);
            }
        }

        #endregion

        #region Logic

        /// <summary>
        /// 線幅がが0以下の時は作成不可
        /// </summary>
        /// <returns>ダイアログ戻り値</returns>
        public override bool DoOk()
        {
            // The fill type is written before validation because validateCheck reads
            // SharedPlaneFilledType from the object; the write stays even when validation fails.
            PreviewObject.SharedPlaneFilledType = PlaneFilledType;

            // A failed check returns false without calling base.DoOk, after validateCheck has
            // shown its error message.
            if (!validateCheck()) return false;

            return base.DoOk();
        }


        void ctlFilledType_SelectedPlaneFilledTypeChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<Renrano.Type.PlaneFilledType> e)
        {
            RefreshTabIndex();
        }

        void RefreshTabIndex()
        {
            // Grid fill selects tab 0; every other fill type selects tab 1.
            TabSelectedIndex
                = PlaneFilledType == PlaneFilledType.Grid
                    ? 0
                    : 1;
        }

        /// <summary>
        /// Recomputes the supplemental clearance option whenever the copper type control changes
        /// its value.
        /// </summary>
        void _ctlcoppertype_selectedboolchanged(object sender, RoutedPropertyChangedEventArgs<bool?> e)
        {
            _set_is_supplemental_clearance_enable();
        }

        void _set_is_supplemental_clearance_enable()
        {
            // A locked supplemental clearance or a static copper turns the option off; only an
            // unlocked, non-static object enables it.
            if (this.PreviewObject.IsDisableProperty(SupplementalClearanceEnableProperty))
            {
                this.IsSupplementalClearanceEnable = false;
                return;
            }

            if (this.PreviewObject.IsStatic)
            {
                this.IsSupplementalClearanceEnable = false;
                return;
            }

            this.IsSupplementalClearanceEnable = true;
        }

        void _obj_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any of these four properties changes the fill appearance, so PlaneFilledType is
            // renotified and the sample image rebuilt.
            if (e.PropertyName == nameof(AbstractData.SharedUseMesh) ||
                e.PropertyName == nameof(AbstractData.SharedIsHoundstoothCheckPattern) ||
                e.PropertyName == nameof(AbstractData.SharedPlanePatternType) ||
                e.PropertyName == nameof(AbstractData.SharedPlaneGridType))
            {
                OnPropertyChanged(nameof(PlaneFilledType));
                RefreshImage();
            }

            // Turning mesh off drops the cached shape so the preview redraws the solid fill.
            // Turning it on leaves the cache as it is. Either way, the width enable states are renotified.
            if (e.PropertyName == nameof(AbstractData.SharedUseMesh))
            {
                OnPropertyChanged(nameof(IsPlanePattern));
                OnPropertyChanged(nameof(IsOutlineThicknessEnable));
                OnPropertyChanged(nameof(IsInnerlineThicknessEnable));
                // Reads the object's current value, not the event arguments, to decide whether the
                // cache is cleared.
                if (!this.originalObject.SharedUseMesh)
                {
                    this.originalObject.ClearCache();
                    this.ctlPreview.Refresh();
                }
            }
        }

        void _obj_RoutedEvent(object sender, RoutedEventArgs e)
        {
            // Clearing and re-adding the object makes the preview rebuild its content after a
            // drawing or position change; OK and fit are then recomputed as on Loaded.
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.originalObject);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            this.ctlOk.IsEnabled = CanExecuteOk;
            this.ctlPreview.Fit();
        }

        bool validateCheck()
        {
            //線幅チェック
            if (this.PreviewObject.SharedUseMesh
                && this.PreviewObject.SharedPlaneFilledType == PlaneFilledType.Pattern)
            {
                // The pitch check applies only with mesh on and Pattern fill, and a diameter of 0
                // skips it; e.g. diameter 10 with pitch 10 fails, diameter 8 with pitch 10 passes.
                if (0 != this.PatternDiameter)
                {
                    if (PatternDiameter >= PatternPitch)
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.S0000912), MessageDialog_CaptionType.Error);
                        return false;
                    }
                }
            }
            else if (InnerlineThickness > OutlineThickness)
            {
                // In every other case the inner width must not exceed the outer, e.g. inner 5 with
                // outer 3 shows this error, inner 3 with outer 3 passes; the Pattern branch makes
                // no such comparison.
                MessageDialog.Show(Renrano_.Message(LM.Message.S0000911), MessageDialog_CaptionType.Error);
                return false;
            }

            // The write order depends on the object's stored inner width against the new outer
            // width: with stored inner 8 and new outer 6 the inner width is written first,
            // otherwise the outer width is.
            if (this.PreviewObject.SharedInnerlineThickness > OutlineThickness)
            {
                PreviewObject.SharedInnerlineThickness = InnerlineThickness;
                PreviewObject.SharedOutlineThickness = OutlineThickness;
            }
            else
            {
                PreviewObject.SharedOutlineThickness = OutlineThickness;
                PreviewObject.SharedInnerlineThickness = InnerlineThickness;
            }

            // Pitch and diameter are written back in every case, even when the fill type does not
            // use them.
            PreviewObject.SharedPatternPitch = PatternPitch;
            PreviewObject.SharedPatternDiameter = PatternDiameter;

            return true;
        }

        void RefreshImage()
        {
            string imageKey = "";

            // Grid fill picks an image by grid bit type; any other fill type picks a hatch image
            // by pattern bit type.
            if (PlaneFilledType == PlaneFilledType.Grid)
            {
                switch (PreviewObject.SharedPlaneGridType.ToBitType())
                {
                    case PlaneGridType.BitType.Grid1:
                        imageKey = "ui_image_Solid_G1";
                        break;
                    case PlaneGridType.BitType.Grid2:
                        imageKey = "ui_image_Solid_G2";
                        break;
                    case PlaneGridType.BitType.Grid3:
                        imageKey = "ui_image_Solid_G3";
                        break;
                    case PlaneGridType.BitType.Solid:
                        imageKey = "ui_image_Solid_G4";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // The houndstooth flag chooses between the two hatch sets; both sets map
                // S1616_S816 to the same image.
                if (PreviewObject.SharedIsHoundstoothCheckPattern)
                {
                    switch (PreviewObject.SharedPlanePatternType.ToBitType())
                    {
                        case PlanePatternType.BitType.S46_S24:
                            imageKey = "ui_image_Hatch_4_2";
                            break;
                        case PlanePatternType.BitType.S88_S46:
                            imageKey = "ui_image_Hatch_8_4";
                            break;
                        case PlanePatternType.BitType.S1616_S816:
                            imageKey = "ui_image_Hatch_16_16";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (PreviewObject.SharedPlanePatternType.ToBitType())
                    {
                        case PlanePatternType.BitType.S46_S24:
                            imageKey = "ui_image_Hatch_4_4";
                            break;
                        case PlanePatternType.BitType.S88_S46:
                            imageKey = "ui_image_Hatch_8_8";
                            break;
                        case PlanePatternType.BitType.S1616_S816:
                            imageKey = "ui_image_Hatch_16_16";
                            break;
                        default:
                            break;
                    }
                }
            }

            // An unmatched type leaves the key empty, and whatever that lookup returns becomes the
            // background.
            this.ctlImage.Background = GetImage(imageKey);

            // The mask covers the sample image whenever mesh is off.
            if (this.PreviewObject.SharedUseMesh)
                this.ctlImageMask.Visibility = Visibility.Hidden;
            else
                this.ctlImageMask.Visibility = Visibility.Visible;
        }

        ImageBrush GetImage(string key)
        {
            // TryFindResource returns null instead of throwing when the key is missing; a resource
            // of another type would make the cast throw InvalidCastException.
            return (ImageBrush)Application.Current.TryFindResource(key);
        }

        #endregion
    }
}
