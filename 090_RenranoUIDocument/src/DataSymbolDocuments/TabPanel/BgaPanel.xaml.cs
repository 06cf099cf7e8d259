/*
 * Hosts a wizard tab that edits the dimensions of a BgaData taken from the data core. Pitch and
 * ball values are exposed as properties converted with UnitConverterD. Two sets of number
 * controls, for input formats A and B, are built in code and bound two-way to this panel's
 * properties, and the input-mode selector shows one format grid at a time. Each value change
 * queues a Set call on the dispatcher, stamped with a new updateId, so only the latest queued call
 * asks the parent WizardTabPanel to re-apply settings and redraw the preview dimension. Focus and
 * mouse-over on a control redraw the preview for that control's dimension, UpdateBinding rebuilds
 * the code-made controls, and Dispose detaches the handlers.
 */
namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel {
    using Renrano.Data.DataSymbol.DrawData;
    using Renrano.Interface.Manager;
    using Renrano.Type;
    using Renrano.UserControlLibrary;
    using Renrano.Utility;
    using Renrano.Utility.Converter;
    using System;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Threading;

    /// <summary>
    /// BgaPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class BgaPanel : AbstractWizardTabItem, IDisposable {
        /// <summary>
        /// Core that supplied the data manager in the constructor; it is kept for the panel's
        /// lifetime.
        /// </summary>
        private IDataSymbolDataCore dataCore;
        /// <summary>
        /// One flag shared by every control's focus handlers. While any hooked control holds focus,
        /// the mouse-over handlers skip redrawing, so the preview keeps showing the focused
        /// control's dimension.
        /// </summary>
        private bool isFocused = false;
        /// <summary>
        /// Parent wizard panel that receives the re-apply requests (DoSet, DoSetClear) and the
        /// preview redraw requests.
        /// </summary>
        private WizardTabPanel parentPanel = null;
        private BgaData data = null;
        public const string CaptionWidthProperty = "CaptionWidth";
        private int captionWidth;
        public const string PitchColProperty = "PitchCol";
        public const string PitchRowProperty = "PitchRow";
        public const string BallProperty = "Ball";
        /// <summary>
        /// Stamp for queued Set calls: each change handler pre-increments it and passes the new
        /// value, and Set acts only while its value still equals this field. Example: two changes
        /// arrive before the dispatcher runs and queue ids 1 and 2; when id 1 runs, updateId is
        /// already 2, so it returns and only id 2 re-applies and redraws.
        /// </summary>
        private long updateId = 0;

        /// <summary>
        /// BgaPanelクラスコンストラクタ。
        /// </summary>
        public BgaPanel(IDataSymbolDataCore DataCore, WizardTabPanel parent) {
            // InitializeComponent must run first because every later step uses controls it
            // creates, such as ctlFormatAPanel and ctlPinA.
            this.InitializeComponent();
            this.dataCore = DataCore;
            // The as cast yields null when the manager's data is not a BgaData; InitializeBinding
            // then throws on its first access to Data.Component.
            this.Data = this.dataCore.DataManager.Data as BgaData;
            this.parentPanel = parent;
            this.InitializeBinding();
            this.InitializeEvent();
            // The DataContext is the panel itself, so bindings declared in XAML resolve against
            // its properties such as PitchCol and Ball.
            this.DataContext = this;
        }

        /// <summary>
        /// データを取得・設定する。
        /// </summary>
        public BgaData Data {
            get => this.data;
            private set => this.data = value;
        }

        /// <summary>
        /// キャプション横幅を取得・設定する。
        /// </summary>
        public int CaptionWidth {
            get {
                return this.captionWidth;
            }
            set {
                // An equal value returns early, so no change notification fires. InitializeBinding
                // sets 100 on every call, so a rebuild raises nothing while the width is already
                // 100.
                if (value == this.captionWidth) {
                    return;
                }
                this.captionWidth = value;
                this.OnPropertyChanged(ap.yc(2950));
            }
        }

        /// <summary>
        /// Reads and writes Data.Component.CompDimens.PitchCol, converting with Mm2Du on read and
        /// Du2Mm on write. The setter returns without notifying when its comparison finds no
        /// change; otherwise it stores the value and raises a property change.
        /// </summary>
        public double PitchCol {
            get {
                return UnitConverterD.Mm2Du(this.Data.Component.CompDimens.PitchCol);
            }
            set {
                if (value == UnitConverterD.Du2Mm(this.Data.Component.CompDimens.PitchCol)) {
                    return;
                }
                this.Data.Component.CompDimens.PitchCol = UnitConverterD.Du2Mm(value);
                this.OnPropertyChanged(ap.yc(3001));
            }
        }

        /// <summary>
        /// Same pattern as PitchCol, applied to CompDimens.PitchRow.
        /// </summary>
        public double PitchRow {
            get {
                return UnitConverterD.Mm2Du(this.Data.Component.CompDimens.PitchRow);
            }
            set {
                if (value == UnitConverterD.Du2Mm(this.Data.Component.CompDimens.PitchRow)) {
                    return;
                }
                this.Data.Component.CompDimens.PitchRow = UnitConverterD.Du2Mm(value);
                this.OnPropertyChanged(ap.yc(2992));
            }
        }

        /// <summary>
        /// Same pattern as PitchCol, applied to CompDimens.Ball.
        /// </summary>
        public double Ball {
            get {
                return UnitConverterD.Mm2Du(this.Data.Component.CompDimens.Ball);
            }
            set {
                if (value == UnitConverterD.Du2Mm(this.Data.Component.CompDimens.Ball)) {
                    return;
                }
                this.Data.Component.CompDimens.Ball = UnitConverterD.Du2Mm(value);
                this.OnPropertyChanged(ap.yc(2983));
            }
        }

        /// <summary>
        /// Runs on the dispatcher after a change handler; a stale call, whose uuid no longer
        /// matches updateId, does nothing. fit true asks the parent for DoSetClear(true) and false
        /// asks for DoSet. Either way the preview dimension given by name is redrawn; pin, ctlFid
        /// and ctlAlph changes pass an empty name.
        /// </summary>
        private void Set(long uuid, string name, bool fit) {
            if (this.updateId != uuid) {
                return;
            }
            if (fit) {
                this.parentPanel.DoSetClear(true);
            } else {
                this.parentPanel.DoSet();
            }
            this.parentPanel.DoRedrawPreviewDemesion(name);
        }

        /// <summary>
        /// Index 0 shows the format A grid and collapses B. Any other index, including -1 when
        /// nothing is selected, shows B instead.
        /// </summary>
        private void ctlInputMode_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            switch (ctlInputMode.SelectedIndex) {
            case 0:
                ctlGridFormatA.Visibility = System.Windows.Visibility.Visible;
                ctlGridFormatB.Visibility = System.Windows.Visibility.Collapsed;
                break;

            default:
                ctlGridFormatA.Visibility = System.Windows.Visibility.Collapsed;
                ctlGridFormatB.Visibility = System.Windows.Visibility.Visible;
                break;
            }
        }

        private void ctlFormatPanel_LostFocus(object sender, RoutedEventArgs e) {
        }

        /// <summary>
        /// Shared by ctlPinA and ctlPinB; both go through the fit path with no dimension name.
        /// </summary>
        private void Pin_ValueChanged(object sender, EventArgs e) {
            this.Dispatcher.BeginInvoke(
                FnBind.abc(new Action<long, string, bool>(this.Set), ++this.updateId, string.Empty, true),
                DispatcherPriority.Normal);
        }

        /// <summary>
        /// BeginInvoke defers the work until the dispatcher reaches it at Normal priority, so a
        /// burst of changes collapses to the last one through updateId.
        /// </summary>
        private void PitchAControl_ValueChanged(object sender, EventArgs e) {
            this.Dispatcher.BeginInvoke(
                FnBind.abc(new Action<long, string, bool>(this.Set), ++this.updateId, ap.yc(2978), false),
                DispatcherPriority.Normal);
        }

        /// <summary>
        /// Same deferred pattern as the ctlPitchA handler, with the name that selects ctlPitchB's
        /// preview.
        /// </summary>
        private void PitchBControl_ValueChanged(object sender, EventArgs e) {
            this.Dispatcher.BeginInvoke(
                FnBind.abc(new Action<long, string, bool>(this.Set), ++this.updateId, ap.yc(2909), false),
                DispatcherPriority.Normal);
        }

        /// <summary>
        /// Same deferred pattern as the pitch handlers, for the ball size control.
        /// </summary>
        private void BallControl_ValueChanged(object sender, EventArgs e) {
            this.Dispatcher.BeginInvoke(
                FnBind.abc(new Action<long, string, bool>(this.Set), ++this.updateId, ap.yc(2904), false),
                DispatcherPriority.Normal);
        }

        /// <summary>
        /// Hooked to ctlFid.Click rather than to a value event, so every click re-applies through
        /// the fit path.
        /// </summary>
        private void HeaderCheckBoxControl_ValueChanged(object sender, EventArgs e) {
            this.Dispatcher.BeginInvoke(
                FnBind.abc(new Action<long, string, bool>(this.Set), ++this.updateId, string.Empty, true),
                DispatcherPriority.Normal);
        }

        /// <summary>
        /// Hooked only on controls built by MakeNumberControl, so the sender is a SettingControl;
        /// its KeyName picks the dimension to redraw.
        /// </summary>
        private void NumberControl_ValueChanged(object sender, EventArgs e) {
            this.Dispatcher.BeginInvoke(
                FnBind.abc(new Action<long, string, bool>(this.Set), ++this.updateId, (sender as SettingControl).KeyName, false),
                DispatcherPriority.Normal);
        }

        /// <summary>
        /// Hover previews a dimension only when no hooked control holds focus, so moving the mouse
        /// does not replace the focused control's preview.
        /// </summary>
        private void control_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            if (this.isFocused == false) {
                this.parentPanel.DoRedrawPreviewDemesion((sender as SettingControl).KeyName);
            }
        }

        /// <summary>
        /// Clearing the shared flag lets hover previews resume.
        /// </summary>
        private void control_LostFocus(object sender, RoutedEventArgs e) {
            this.isFocused = false;
        }

        /// <summary>
        /// The flag is set before redrawing, so later hover events are ignored until focus leaves.
        /// </summary>
        private void control_GotFocus(object sender, RoutedEventArgs e) {
            this.isFocused = true;
            this.parentPanel.DoRedrawPreviewDemesion((sender as SettingControl).KeyName);
        }

        /// <summary>
        /// Same hover, focus and blur pattern as the SettingControl handlers, but the dimension
        /// name is fixed in code rather than read from the sender.
        /// </summary>
        private void ctlBallSize_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            if (this.isFocused == false) {
                this.parentPanel.DoRedrawPreviewDemesion(ap.yc(2899));
            }
        }

        private void ctlBallSize_LostFocus(object sender, RoutedEventArgs e) {
            this.isFocused = false;
        }

        private void ctlBallSize_GotFocus(object sender, RoutedEventArgs e) {
            this.isFocused = true;
            this.parentPanel.DoRedrawPreviewDemesion(ap.yc(2894));
        }

        /// <summary>
        /// Same fixed-name hover, focus and blur pattern as the ctlBallSize handlers, for
        /// ctlPitchB.
        /// </summary>
        private void ctlPitchB_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            if (this.isFocused == false) {
                this.parentPanel.DoRedrawPreviewDemesion(ap.yc(2889));
            }
        }

        private void ctlPitchB_LostFocus(object sender, RoutedEventArgs e) {
            this.isFocused = false;
        }

        private void ctlPitchB_GotFocus(object sender, RoutedEventArgs e) {
            this.isFocused = true;
            this.parentPanel.DoRedrawPreviewDemesion(ap.yc(2884));
        }

        /// <summary>
        /// Same fixed-name hover, focus and blur pattern as the ctlBallSize handlers, for
        /// ctlPitchA.
        /// </summary>
        private void ctlPitchA_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            if (this.isFocused == false) {
                this.parentPanel.DoRedrawPreviewDemesion(ap.yc(2943));
            }
        }

        private void ctlPitchA_LostFocus(object sender, RoutedEventArgs e) {
            this.isFocused = false;
        }

        private void ctlPitchA_GotFocus(object sender, RoutedEventArgs e) {
            this.isFocused = true;
            this.parentPanel.DoRedrawPreviewDemesion(ap.yc(2938));
        }

        /// <summary>
        /// A selection change on ctlAlph re-applies through DoSet (fit false) and redraws with an
        /// empty name.
        /// </summary>
        private void ctlAlph_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            this.Dispatcher.BeginInvoke(
                FnBind.abc(new Action<long, string, bool>(this.Set), ++this.updateId, string.Empty, false),
                DispatcherPriority.Normal);
        }

        /// <summary>
        /// Hooks the controls declared in XAML. Dispose removes each handler with an equal
        /// delegate, so any handler added here must also be removed there. Both pins share one
        /// handler, as do both format panels.
        /// </summary>
        private void InitializeEvent() {
            this.ctlInputMode.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ctlInputMode_SelectionChanged);

            this.ctlPinA.ValueChanged += new RoutedPropertyChangedEventHandler<decimal>(this.Pin_ValueChanged);
            this.ctlPinB.ValueChanged += new RoutedPropertyChangedEventHandler<decimal>(this.Pin_ValueChanged);

            this.ctlPitchA.FixedValueChanged += new RoutedPropertyChangedEventHandler<decimal?>(this.PitchAControl_ValueChanged);
            this.ctlPitchA.MouseEnter += new System.Windows.Input.MouseEventHandler(this.ctlPitchA_MouseEnter);
            this.ctlPitchA.GotFocus += new RoutedEventHandler(this.ctlPitchA_GotFocus);
            this.ctlPitchA.LostFocus += new RoutedEventHandler(this.ctlPitchA_LostFocus);

            this.ctlPitchB.FixedValueChanged += new RoutedPropertyChangedEventHandler<decimal?>(this.PitchBControl_ValueChanged);
            this.ctlPitchB.MouseEnter += new System.Windows.Input.MouseEventHandler(this.ctlPitchB_MouseEnter);
            this.ctlPitchB.GotFocus += new RoutedEventHandler(this.ctlPitchB_GotFocus);
            this.ctlPitchB.LostFocus += new RoutedEventHandler(this.ctlPitchB_LostFocus);

            this.ctlBallSize.FixedValueChanged += new RoutedPropertyChangedEventHandler<decimal?>(this.BallControl_ValueChanged);
            this.ctlBallSize.MouseEnter += new System.Windows.Input.MouseEventHandler(this.ctlBallSize_MouseEnter);
            this.ctlBallSize.GotFocus += new RoutedEventHandler(this.ctlBallSize_GotFocus);
            this.ctlBallSize.LostFocus += new RoutedEventHandler(this.ctlBallSize_LostFocus);
            this.ctlFid.Click += new RoutedEventHandler(this.HeaderCheckBoxControl_ValueChanged);
            this.ctlAlph.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ctlAlph_SelectionChanged);
            this.ctlFormatAPanel.LostFocus += new RoutedEventHandler(this.ctlFormatPanel_LostFocus);
            this.ctlFormatBPanel.LostFocus += new RoutedEventHandler(this.ctlFormatPanel_LostFocus);
        }

        /// <summary>
        /// Builds one positive-number SettingControl; its column count decides how many bind paths
        /// are used. ColumnNum 2 binds NumberValue1 and NumberValue2 to bind1 and bind2 and ignores
        /// bind3 and bind4, while ColumnNum 3 also binds NumberValue3 to bind3. All bindings are
        /// two-way with this panel as the source, so the paths resolve against the panel's
        /// properties.
        /// </summary>
        private SettingControl MakeNumberControl(int ColumnNum, int CaptionWidth, string caption, string key, string unit, string bind1, string bind2, string bind3, string bind4) {
            SettingControl Ctl = new SettingControl(SettingControlEditType.NumberText, ColumnNum, CaptionWidth) {
                Caption = caption,
                KeyName = key,
                UnitType = unit,
                UserIsEnable_1 = true,
                UserIsEnable_2 = true,
                UserIsEnable_3 = true,
                IsPositiveNumber = true
            };

            if (ColumnNum > 0) {
                Ctl.SetBinding(SettingControl.NumberValue1Property, new Binding() { Source = this, Mode = BindingMode.TwoWay, Path = new PropertyPath(bind1) });
            }

            if (ColumnNum > 1) {
                Ctl.SetBinding(SettingControl.NumberValue2Property, new Binding() { Source = this, Mode = BindingMode.TwoWay, Path = new PropertyPath(bind2) });
            }

            if (ColumnNum > 2) {
                Ctl.SetBinding(SettingControl.NumberValue3Property, new Binding() { Source = this, Mode = BindingMode.TwoWay, Path = new PropertyPath(bind3) });
            }

            if (ColumnNum > 3) {
                Ctl.SetBinding(SettingControl.NumberValue3Property, new Binding() { Source = this, Mode = BindingMode.TwoWay, Path = new PropertyPath(bind4) });
            }

            // Every control gets the shared change, hover and focus handlers; Dispose detaches
            // them by walking the children of the format panels.
            Ctl.ValueChanged += new EventHandler(this.NumberControl_ValueChanged);
            Ctl.MouseEnter += new System.Windows.Input.MouseEventHandler(this.control_MouseEnter);
            Ctl.GotFocus += new RoutedEventHandler(this.control_GotFocus);
            Ctl.LostFocus += new RoutedEventHandler(this.control_LostFocus);

            return Ctl;
        }

        /// <summary>
        /// Fills ctlFormatAPanel with three two-column controls and ctlFormatBPanel with three
        /// three-column controls, one each for the D, W and H captions. The unit is taken from
        /// Data.Component.Hedder.Unit. Each caption is also written to the Name of CompDimens A, B
        /// and H1; the format B pass writes the same captions again.
        /// </summary>
        private void InitializeBinding() {
            SettingControl Ctl;
            // Set before any control is made, because each MakeNumberControl call receives the
            // current CaptionWidth.
            this.CaptionWidth = 100;
            int ColumnNum;
            string tempCaption;
            string tempKey;
            string tempBind1;
            string tempBind2;
            string tempBind3;
            string tempBind4;

            // Format A uses two value columns per dimension, so tempBind3 and tempBind4 stay empty
            // and are not read.
            ColumnNum = 2;

            tempCaption = System.LM.GetResource(System.LM.String.Str_DataSymbol_CompDimens_D).ToString();
            tempKey = ap.yc(2933);
            tempBind1 = ap.yc(2931);
            tempBind2 = ap.yc(2835);
            tempBind3 = string.Empty;
            tempBind4 = string.Empty;

            // Stores the localized caption on the dimension object as well as on the control.
            this.Data.Component.CompDimens.A.Name = tempCaption;
            Ctl = MakeNumberControl(ColumnNum, this.CaptionWidth, tempCaption, tempKey, this.Data.Component.Hedder.Unit, tempBind1, tempBind2, tempBind3, tempBind4);
            this.ctlFormatAPanel.Children.Add(Ctl);

            tempCaption = System.LM.GetResource(System.LM.String.Str_DataSymbol_CompDimens_W).ToString();
            tempKey = ap.yc(2867);
            tempBind1 = ap.yc(2865);
            tempBind2 = ap.yc(2769);
            tempBind3 = string.Empty;
            tempBind4 = string.Empty;

            this.Data.Component.CompDimens.B.Name = tempCaption;
            Ctl = MakeNumberControl(ColumnNum, this.CaptionWidth, tempCaption, tempKey, this.Data.Component.Hedder.Unit, tempBind1, tempBind2, tempBind3, tempBind4);
            this.ctlFormatAPanel.Children.Add(Ctl);

            tempCaption = System.LM.GetResource(System.LM.String.Str_DataSymbol_CompDimens_H).ToString();
            tempKey = ap.yc(2801);
            tempBind1 = ap.yc(2799);
            tempBind2 = ap.yc(2702);
            tempBind3 = string.Empty;
            tempBind4 = string.Empty;

            this.Data.Component.CompDimens.H1.Name = tempCaption;
            Ctl = MakeNumberControl(ColumnNum, this.CaptionWidth, tempCaption, tempKey, this.Data.Component.Hedder.Unit, tempBind1, tempBind2, tempBind3, tempBind4);
            this.ctlFormatAPanel.Children.Add(Ctl);

            //形式 Ｂ

            ColumnNum = 3;

            // Format B uses three columns; tempBind4 stays empty because MakeNumberControl reads
            // it only above three columns.
            tempCaption = System.LM.GetResource(System.LM.String.Str_DataSymbol_CompDimens_D).ToString();
            tempKey = ap.yc(2933);
            tempBind1 = ap.yc(2733);
            tempBind2 = ap.yc(2637);
            tempBind3 = ap.yc(2664);
            tempBind4 = string.Empty;

            this.Data.Component.CompDimens.A.Name = tempCaption;
            Ctl = MakeNumberControl(ColumnNum, this.CaptionWidth, tempCaption, tempKey, this.Data.Component.Hedder.Unit, tempBind1, tempBind2, tempBind3, tempBind4);
            this.ctlFormatBPanel.Children.Add(Ctl);

            tempCaption = System.LM.GetResource(System.LM.String.Str_DataSymbol_CompDimens_W).ToString();
            tempKey = ap.yc(2867);
            tempBind1 = ap.yc(2564);
            tempBind2 = ap.yc(2596);
            tempBind3 = ap.yc(13823);
            tempBind4 = string.Empty;

            this.Data.Component.CompDimens.B.Name = tempCaption;
            Ctl = MakeNumberControl(ColumnNum, this.CaptionWidth, tempCaption, tempKey, this.Data.Component.Hedder.Unit, tempBind1, tempBind2, tempBind3, tempBind4);
            this.ctlFormatBPanel.Children.Add(Ctl);

            tempCaption = System.LM.GetResource(System.LM.String.Str_DataSymbol_CompDimens_H).ToString();
            tempKey = ap.yc(2801);
            tempBind1 = ap.yc(13723);
            tempBind2 = ap.yc(13754);
            tempBind3 = ap.yc(13652);
            tempBind4 = string.Empty;

            this.Data.Component.CompDimens.H1.Name = tempCaption;
            Ctl = MakeNumberControl(ColumnNum, this.CaptionWidth, tempCaption, tempKey, this.Data.Component.Hedder.Unit, tempBind1, tempBind2, tempBind3, tempBind4);
            this.ctlFormatBPanel.Children.Add(Ctl);
        }

        #region IWizardTabItem実装
        /// <summary>
        /// Rebuilds from scratch: bindings set on the panel itself are cleared, both format panels
        /// are emptied, then InitializeBinding creates new controls. Data is not fetched again from
        /// the data core, so the rebuild uses the BgaData taken in the constructor.
        /// </summary>
        public override void UpdateBinding() {
            //リセット
            BindingOperations.ClearAllBindings(this);
            this.ctlFormatAPanel.Children.Clear();
            this.ctlFormatBPanel.Children.Clear();

            //取得
            this.InitializeBinding();
        }
        #endregion


        #region IDisposable メンバ
        /// <summary>
        /// Detaches the handlers added by InitializeEvent and by MakeNumberControl. Removal works
        /// because a new delegate for the same method and target compares equal to the one that was
        /// added. Both panel fields end up null, so UpdateBinding cannot run after Dispose.
        /// </summary>
        public void Dispose() {
            //イベント削除
            this.ctlInputMode.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.ctlInputMode_SelectionChanged);

            this.ctlPinA.ValueChanged -= new RoutedPropertyChangedEventHandler<decimal>(this.Pin_ValueChanged);
            this.ctlPinB.ValueChanged -= new RoutedPropertyChangedEventHandler<decimal>(this.Pin_ValueChanged);

            this.ctlPitchA.FixedValueChanged -= new RoutedPropertyChangedEventHandler<decimal?>(this.PitchAControl_ValueChanged);
            this.ctlPitchA.MouseEnter -= new System.Windows.Input.MouseEventHandler(this.ctlPitchA_MouseEnter);
            this.ctlPitchA.GotFocus -= new RoutedEventHandler(this.ctlPitchA_GotFocus);
            this.ctlPitchA.LostFocus -= new RoutedEventHandler(this.ctlPitchA_LostFocus);

            this.ctlPitchB.FixedValueChanged -= new RoutedPropertyChangedEventHandler<decimal?>(this.PitchBControl_ValueChanged);
            this.ctlPitchB.MouseEnter -= new System.Windows.Input.MouseEventHandler(this.ctlPitchB_MouseEnter);
            this.ctlPitchB.GotFocus -= new RoutedEventHandler(this.ctlPitchB_GotFocus);
            this.ctlPitchB.LostFocus -= new RoutedEventHandler(this.ctlPitchB_LostFocus);

            this.ctlBallSize.FixedValueChanged -= new RoutedPropertyChangedEventHandler<decimal?>(this.BallControl_ValueChanged);
            this.ctlBallSize.MouseEnter -= new System.Windows.Input.MouseEventHandler(this.ctlBallSize_MouseEnter);
            this.ctlBallSize.GotFocus -= new RoutedEventHandler(this.ctlBallSize_GotFocus);
            this.ctlBallSize.LostFocus -= new RoutedEventHandler(this.ctlBallSize_LostFocus);
            this.ctlFid.Click -= new RoutedEventHandler(this.HeaderCheckBoxControl_ValueChanged);
            this.ctlAlph.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.ctlAlph_SelectionChanged);
            this.ctlFormatAPanel.LostFocus -= new RoutedEventHandler(this.ctlFormatPanel_LostFocus);
            this.ctlFormatBPanel.LostFocus -= new RoutedEventHandler(this.ctlFormatPanel_LostFocus);

            if (this.ctlFormatAPanel != null) {
                // The foreach casts each child to SettingControl; this holds while the panels
                // contain only controls added by InitializeBinding.
                foreach (SettingControl Ctl in this.ctlFormatAPanel.Children) {
                    Ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                    Ctl.MouseEnter -= new System.Windows.Input.MouseEventHandler(this.control_MouseEnter);
                    Ctl.GotFocus -= new RoutedEventHandler(this.control_GotFocus);
                    Ctl.LostFocus -= new RoutedEventHandler(this.control_LostFocus);
                }

                this.ctlFormatAPanel = null;
            }
            if (this.ctlFormatBPanel != null) {
                foreach (SettingControl Ctl in this.ctlFormatBPanel.Children) {
                    Ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                    Ctl.MouseEnter -= new System.Windows.Input.MouseEventHandler(this.control_MouseEnter);
                    Ctl.GotFocus -= new RoutedEventHandler(this.control_GotFocus);
                    Ctl.LostFocus -= new RoutedEventHandler(this.control_LostFocus);
                }

                this.ctlFormatBPanel = null;
            }
        }
        #endregion
    }
}
