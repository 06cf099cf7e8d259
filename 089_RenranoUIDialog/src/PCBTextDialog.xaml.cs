/*
 * Runs a WPF dialog that creates or edits one PCB text item and shows it live in a preview
 * control. The constructor builds a new Text from the text mode settings, or takes a clone of the
 * given item, and binds the window to itself as DataContext. The item's drawing and position
 * change events rebuild the preview and re-check whether OK is allowed. The vector and Windows
 * font flags are kept opposite of each other, and the chained flag keeps height equal to width.
 * Close and Dispose release the layer stack references, the event handlers and the edited item.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBTextDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBTextDialog : RenranoWindow, IPCBTextDialog
    {   
        /// <summary>
        /// Item being edited: a fresh Text for a new item, otherwise the clone made in the
        /// constructor.
        /// </summary>
        private Text _obj = null;
        private IPCBDataCore _core;
        /// <summary>
        /// True only when the constructor built the item itself; it picks the preview icon, none
        /// for new and placed for existing.
        /// </summary>
        private bool _isNewItem = false;
        private string _currentUnit;
        /// <summary>
        /// Names passed to OnPropertyChanged, so they must match the bound property names.
        /// </summary>
        public const string IsVectorProperty = "IsVector";
        private bool _isVector = true;
        public const string IsWindowsProperty = "IsWindows";
        private bool _isWindows = false;
        public const string IsChainedProperty = "IsChained";
        private bool _isChained = false;

        #region 自動プロパティ

        /// <summary>Test中のPCBText自動プロパティ</summary>
        public Text PreviewObject => _obj;

        /// <summary>
        /// Footprint edit mode makes the constructor show coordinate panel B instead of A.
        /// </summary>
        public EditType CoreEditType => _core.EditType;

        #endregion

        /// <summary>制御表示用Unit</summary>
        public string CurrentUnit
        {
            get => _currentUnit;
            private set => _currentUnit = value;
        }

        /// <summary>ベクトルフォントフォルトがTrue</summary>
        public bool IsVector
        {
            get
            {
                // Reading IsVector forces the Windows flag to the opposite value, so the two radio
                // states never agree; the setter raises no recursion because it only writes the
                // field.
                IsWindows = !_isVector;
                return _isVector;
            }
            set
            {
                // Assigning the current value raises no change notification and no redraw.
                if (value == _isVector) return;
                _isVector = value;
                OnPropertyChanged(IsVectorProperty);
            }
        }

        /// <summary>WindowsFontプロパティ</summary>
        public bool IsWindows
        {
            get
            {
                // Mirror of IsVector: reading IsWindows sets IsVector to the opposite of the
                // stored Windows flag.
                IsVector = !_isWindows;
                return _isWindows;
            }
            set
            {
                if (value == _isWindows) return;
                _isWindows = value;
                OnPropertyChanged(IsWindowsProperty);
            }
        }

        public string FontName
        {
            get
            {
                // The font's vector status is re-checked only while the vector flag is set;
                // reading IsVector here also resyncs IsWindows.
                if (IsVector) IsVector = Text.IsVectorFont(_obj.FontName);
                return _obj.FontName;
            }
            set
            {
                if (value == PreviewObject.FontName) return;
                _obj.FontName = value;
                // The vector flag follows the chosen font; a change of flag raises a notification
                // and, through OnPropertyChanged, a redraw.
                IsVector = Text.IsVectorFont(_obj.FontName);
            }
        }

        public bool IsChained
        {
            get
            {
                return _isChained;
            }
            set
            {
                if (value == _isChained)
                    return;

                // Turning chaining on copies width into height right away, e.g. 2.0 by 1.5 becomes
                // 2.0 by 2.0; turning it off leaves both sizes as they are.
                if (value == true)
                {
                    if (_isChained == false)
                    {
                        _obj.TextSizeY = _obj.TextSizeX;
                    }
                }

                _isChained = value;

                OnPropertyChanged(IsChainedProperty);
            }
        }

        /// <summary>
        /// Finalizer cleanup ignores any exception so nothing thrown during finalization escapes.
        /// </summary>
        ~PCBTextDialog()
        {
            try
            {
                this.ctlPreview?.Dispose();
                _obj?.Dispose();
                ctlPreview = null;
                _obj = null;
            }
            catch
            {
            }
        }


        /// <summary>新しいPCBTextダイアログを初期化する</summary>
        public PCBTextDialog(IPCBDataCore core, Text obj)
        {
            this.InitializeComponent();
            this.ctlLayerType.LayerStack = ctlPhysicalLayer.LayerStack = core.Environment.LayerSetting;
            _core = core;
            if (obj == null)
            {
                // A new item takes its font, sizes, thickness, style flags, pitch and alignment
                // from the text mode settings, and the current layer.
                var para = core.Environment.GetModeSetting(PCBItemType.Text);
                _obj = new Text(
                                PCBTextDialogResource.DefaultTitle,
                                para.SharedFont,
                                0,
                                0,
                                para.SharedWidth,
                                para.SharedHeight,
                                0,
                                para.SharedTextThickness,
                                para.SharedIsMirror,
                                para.SharedIsItalic,
                                para.SharedIsReversal,
                                false,
                                TextType.Filled,
                                para.SharedPitch,
                                para.SharedAlign,
                                core.Environment.CurrentLayer,
                                core.Environment.CurrentLayerType);
                _isNewItem = true;
            }
            else
            {
                // The dialog edits what Clone(true) returns; callers read the edited result
                // through PreviewObject.
                _obj = obj.Clone(true) as Text;
            }

            // The data core is attached before RefreshDrawData so the drawing data is built
            // against this environment.
            _obj.BelongDataCore = core;
            _obj.RefreshDrawData();

            this.CurrentUnit = core.Environment.Unit;

            // 配置層関連の自動再表示
            ctlLayerType.Initalize(ctlPhysicalLayer);
            ctlPhysicalLayer.DoFilter(PCBItemType.Text);

            // コンテキスト設定
            this.DataContext = this;

            // プレビューにパースする
            ctlPreview.Environment = core.Environment;
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(_obj);
            // The item is the only object in the preview, and OriginPoint is set to its own
            // position.
            ctlPreview.SetPreviewIcon(_isNewItem ? PreviewIconType.none : PreviewIconType.placed);
            ctlPreview.OriginPoint = new PointL(_obj.PointX, _obj.PointY);

            if (_obj.ItemType.Equals(PCBItemType.Text) && _core.EditType.Equals(EditType.FootPrint))
            {
                ctlCordinates_A.Visibility = Visibility.Collapsed;
                ctlCordinates_B.Visibility = Visibility.Visible;
                // Minimum height is 550 for footprint text using panel B, otherwise 527 with panel
                // A.
                this.MinHeight = 550;
            }
            else
            {
                ctlCordinates_A.Visibility = Visibility.Visible;
                ctlCordinates_B.Visibility = Visibility.Collapsed;
                this.MinHeight = 527;
            }

            // Chaining starts on only when width and height are already equal.
            if (_obj.TextSizeX == _obj.TextSizeY)
            {
                IsChained = true;
            }

            // Handlers are hooked last, so the size changes made above do not fire the preview
            // refresh before the window loads.
            this.InitializeEvent();
        }
        
        private void InitializeEvent()
        {
            this.Loaded += this_Loaded;
            ctlOk.Click += ctlOk_Click;
            ctlCancel.Click += ctlCancel_Click;
            ctlTextW.LostFocus += ctlTextW_LostFocus;
            _obj.VisualDrawingChanged += _obj_VisualDrawingChanged;
            // Position changes use the same handler as drawing changes, so moving the item also
            // rebuilds and refits the preview.
            _obj.VisualPositionChanged += _obj_VisualDrawingChanged;
        }

        // Loadin
        private void this_Loaded(object sender, RoutedEventArgs e)
        {
            ctlText.Focus();
            ctlText.SelectAll();
            // OK starts disabled when the text is empty.
            ctlOk.IsEnabled = CanExecuteOk;
            ctlPreview.Fit();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e)
        {
            this.DoOk();
        }
        private void ctlCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DoCancel();
        }

        // ControlLevelで動かす必要ある何か
        private void ctlTextW_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.IsChained)
            {
                // While chained, leaving the width box copies the width into the height.
                _obj.TextSizeY = _obj.TextSizeX;
            }
        }
        // プレビューを書き換える
        void _obj_VisualDrawingChanged(object sender, RoutedEventArgs e)
        {
            // Clearing and re-adding the same item keeps the preview holding exactly one object.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(_obj);
            ctlPreview.SetPreviewIcon(_isNewItem ? PreviewIconType.none : PreviewIconType.placed);
            ctlOk.IsEnabled = CanExecuteOk;
            ctlPreview.Refresh();
            ctlPreview.Fit();
        }

        // オーバーライド
        public override bool DoOk()
        {
            return base.DoOk();
        }

        // Okボタンの有効状態を返す。
        public override bool CanExecuteOk
        {
            get
            {
                // OK is allowed only for non-empty text; it is re-checked on load and after each
                // drawing or position change.
                return !string.IsNullOrEmpty(_obj.SharedText);
            }
        }

        // ウィンドウを閉じたらレイヤースタックの参照を解除する
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Layer stacks are detached from both layer controls after the base close runs.
            this.ctlPhysicalLayer.LayerStack = null;
            this.ctlLayerType.LayerStack = null;
        }

        // プロパティ
        // ----------------------------------------------------------------------------------------
        #region [PropertyChanged]

        // Implement INotifyPropertyChanged interface.
        /// <summary>Occurs when property value is changed.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raises the PropertyChanged event.</summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var ev = this.PropertyChanged;
            // With no subscribers the method returns before RefreshDrawData, so the item is
            // redrawn only while something listens.
            if (ev == null) return;
            ev(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            _obj.RefreshDrawData();
        }

        #endregion // [PropertyChanged]

        void IDisposable.Dispose()
        {
            this.ctlPreview?.Dispose();
            // Disposal detaches the layer stacks, then removes every handler added in
            // InitializeEvent before disposing the item.
            ctlPhysicalLayer.LayerStack  = ctlLayerType.LayerStack = null;
            this.Loaded -= this_Loaded;
            ctlOk.Click -= ctlOk_Click;
            ctlCancel.Click -= ctlCancel_Click;
            ctlTextW.LostFocus -= ctlTextW_LostFocus;
            if (_obj != null)
            {
                _obj.VisualDrawingChanged -= _obj_VisualDrawingChanged;
                _obj.VisualPositionChanged -= _obj_VisualDrawingChanged;
                _obj.Dispose();
                _obj = null;
            }
            ctlPreview.SafeDispose();
            ctlPreview = null;
        }

        bool? IDialog.DialogResult
        {
            // Forwards the interface result to the window's own DialogResult.
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
