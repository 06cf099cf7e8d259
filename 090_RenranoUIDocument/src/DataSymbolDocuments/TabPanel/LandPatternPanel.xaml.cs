/*
 * Builds a one-column list of numeric editing fields for a wizard tab, choosing which fields to
 * show from the symbol type of the data taken from the data core. The constructor fetches the
 * data, builds the fields through InitializeBinding and only then makes the panel its own
 * DataContext. Each field comes from MakeNumberControl, which binds its first number value two-way
 * to a path on this panel. It also hooks MouseEnter, so hovering a field asks the parent
 * WizardTabPanel to redraw the preview for that field's key. UpdateBinding tears the fields down
 * and builds them again, and Dispose detaches the hover handlers.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Data.DataSymbol;
using Renrano.Interface;
using Renrano.Interface.Controls;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel {
    /// <summary>
    /// LandPatternPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class LandPatternPanel : AbstractWizardTabItem, IDisposable {
        private IDataSymbolDataCore _core;
        /// <summary>
        /// Receives the hover notifications from control_MouseEnter; it is set once in the
        /// constructor.
        /// </summary>
        private WizardTabPanel _parent;
        private AbstractData _Data;

        /// <summary>
        /// Name passed to OnPropertyChanged when CaptionWidth changes; it matches the property
        /// name, so bindings to CaptionWidth refresh.
        /// </summary>
        public const string CaptionWidthProperty = "CaptionWidth";
        private int _captionWidth;

        public LandPatternPanel(IDataSymbolDataCore DataCore , WizardTabPanel parent) {
            this.InitializeComponent();
            _core = DataCore;
            // Data must be set before InitializeBinding, because the switch reads Data.SymbolType
            // and every field reads Data.Component.Hedder.Unit.
            this.Data = DataCore.DataManager.Data;
            _parent = parent;
            this.InitializeBinding();
            // DataContext is assigned after the fields exist; the fields' own bindings use Source
            // = this, so they do not depend on it.
            this.DataContext = this;
        }

        public AbstractData Data {
            get => _Data;
            private set {
                _Data = value;
            }
        }

        public int CaptionWidth {
            get {
                return this._captionWidth;
            }
            set {
                // Setting the same value raises no notification: the first BindFor call moves it
                // from 0 to 150 and notifies, while a rebuild through UpdateBinding sets 150 again
                // and stays silent.
                if(value == _captionWidth) {
                    return;
                }

                _captionWidth = value;
                this.OnPropertyChanged(CaptionWidthProperty);
            }
        }

        /// <summary>
        /// Every field built by MakeNumberControl shares this handler, so the sender is always a
        /// SettingControl; its KeyName tells the parent which dimension to redraw.
        /// </summary>
        private void control_MouseEnter(object sender, MouseEventArgs e) {
            _parent.DoRedrawPreviewDemesion(((SettingControl)sender).KeyName);
        }

        private void InitializeBinding() {
            // Each symbol type gets its own field list, and any other type leaves the panel empty.
            switch (this.Data.SymbolType.ToBitType()) {
                case DataSymbolType.BitType.SMD_BallGridArray:
                    this.BindForSMD_BGA();
                    break;
                case DataSymbolType.BitType.SMD_Chip:
                    this.BindForSMD_CHIP();
                    break;
                case DataSymbolType.BitType.SMD_QuadFlatPack:
                    this.BindForSMD_QFP();
                    break;
                case DataSymbolType.BitType.SMD_SmallOutlinePackage:
                    this.BindForSMD_SOP();
                    break;
                default:
                    //何も表示しない
                    break;
            }
        }
        public override void UpdateBinding() {
            // Order matters: handlers are detached while the old fields are still children,
            // because ClearControlEvent finds them through ctlPanel.Children; clearing the
            // children first would leave them hooked to this panel.
            BindingOperations.ClearAllBindings(this);
            this.ClearControlEvent();
            this.ctlPanel.Children.Clear();
            this.InitializeBinding();
        }
        private void ClearControlEvent() {
            // The foreach casts every child to SettingControl, so any other kind of element added
            // to ctlPanel would throw InvalidCastException here.
            foreach(SettingControl control in this.ctlPanel.Children) {
                control.MouseEnter -= this.control_MouseEnter;
            }
        }
        /// <summary>
        /// ColumnNum and CaptionWidth go to the SettingControl constructor; key becomes KeyName for
        /// hover redraws, and bind1 is a property path resolved against this panel rather than
        /// against DataContext.
        /// </summary>
        private SettingControl MakeNumberControl(int ColumnNum , int CaptionWidth , string caption , string key , string unit , string bind1) {
            SettingControl ctl = new SettingControl(SettingControlEditType.NumberText , ColumnNum , CaptionWidth) {
                Caption = caption ,
                KeyName = key ,
                UnitType = unit
            };

            // TwoWay, so an edit in the field is written back through the path as well as shown.
            ctl.SetBinding(SettingControl.NumberValue1Property , new Binding() { Source = this , Mode = BindingMode.TwoWay , Path = new PropertyPath(bind1) });
            ctl.MouseEnter += this.control_MouseEnter;
            return ctl;
        }
        /// <summary>
        /// SMDChipの情報表示
        /// </summary>
        public void BindForSMD_CHIP() {
            // Every field uses one column and a caption width of 150, and each shows the same unit
            // string taken from the component header.
            int columnNum = 1;
            this.CaptionWidth = 150;
            SettingControl c;
            c = this.MakeNumberControl(columnNum, this.CaptionWidth , System.LM.GetResource(System.LM.String.L0179).ToString() , DocKeyName.Width , this.Data.Component.Hedder.Unit , "Header1$Width");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0180).ToString(), DocKeyName.Height, this.Data.Component.Hedder.Unit, "Header2$Height");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0193).ToString(), DocKeyName.LeftMargin, this.Data.Component.Hedder.Unit, "Header2$LeftMargin");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0194).ToString(), DocKeyName.RightMargin, this.Data.Component.Hedder.Unit, "Header2$RightMargin");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0192).ToString(), DocKeyName.Padding, this.Data.Component.Hedder.Unit, "Header2$Padding");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0184).ToString(), DocKeyName.WidthThinning, this.Data.Component.Hedder.Unit, "Header1$WidthThinning");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0185).ToString(), DocKeyName.HeightThinning, this.Data.Component.Hedder.Unit, "Header1$HeightThinning");
            this.ctlPanel.Children.Add(c);
        }
        /// <summary>
        /// SMD_QFP情報表示
        /// </summary>
        public void BindForSMD_QFP() {
            // Builds eight fields in the same one-column, 150-wide layout, all bound under
            // Header1.
            int columnNum = 1;
            this.CaptionWidth = 150;
            SettingControl c;
            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0179).ToString(), DocKeyName.Width, this.Data.Component.Hedder.Unit, "Header1$Width");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0180).ToString(), DocKeyName.Height, this.Data.Component.Hedder.Unit, "Header1$Height");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0192).ToString(), DocKeyName.NumPadding, this.Data.Component.Hedder.Unit, "Header1$NumPadding");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0193).ToString(), DocKeyName.PaddingPitch, this.Data.Component.Hedder.Unit, "Header1$PaddingPitch");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0171).ToString(), DocKeyName.Thickness, this.Data.Component.Hedder.Unit, "Header1$Thickness");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0172).ToString(), DocKeyName.TopWidth, this.Data.Component.Hedder.Unit, "Header1$TopWidth");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0184).ToString(), DocKeyName.WidthThinning, this.Data.Component.Hedder.Unit, "Header1$WidthThinning");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0185).ToString(), DocKeyName.HeightThinning, this.Data.Component.Hedder.Unit, "Header1$HeightThinning");
            this.ctlPanel.Children.Add(c);
        }
        /// <summary>
        /// SMDSOP情報表示
        /// </summary>
        public void BindForSMD_SOP() {
            // Seven fields, with pad number, thickness and top width where the chip list has
            // margins and padding.
            int columnNum = 1;
            this.CaptionWidth = 150;
            SettingControl c;
            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0179).ToString(), DocKeyName.Width, this.Data.Component.Hedder.Unit, "Header1$Width");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0180).ToString(), DocKeyName.Height, this.Data.Component.Hedder.Unit, "Header1$Height");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0193).ToString(), DocKeyName.PadNumber, this.Data.Component.Hedder.Unit, "Header1$PadNumber");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0171).ToString(), DocKeyName.Thickness, this.Data.Component.Hedder.Unit, "Header1$Thickness");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0172).ToString(), DocKeyName.TopWidth, this.Data.Component.Hedder.Unit, "Header1$TopWidth");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0184).ToString(), DocKeyName.WidthThinning, this.Data.Component.Hedder.Unit, "Header1$WidthThinning");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0185).ToString(), DocKeyName.HeightThinning, this.Data.Component.Hedder.Unit, "Header1$HeightThinning");
            this.ctlPanel.Children.Add(c);
        }
        /// <summary>
        /// SMDBGA情報表示
        /// </summary>
        public void BindForSMD_BGA() {
            // Five fields, starting with the pad number and ending with the hole width and height.
            int columnNum = 1;
            this.CaptionWidth = 150;
            SettingControl c;
            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0192).ToString(), DocKeyName.PadNumber, this.Data.Component.Hedder.Unit, "Header1$PadNumber");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0179).ToString(), DocKeyName.Width, this.Data.Component.Hedder.Unit, "Header1$Width");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0180).ToString(), DocKeyName.Height, this.Data.Component.Hedder.Unit, "Header1$Height");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0184).ToString(), DocKeyName.HoleW, this.Data.Component.Hedder.Unit, "Header1$HoleW");
            this.ctlPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, this.CaptionWidth, System.LM.GetResource(System.LM.String.L0185).ToString(), DocKeyName.HoleH, this.Data.Component.Hedder.Unit, "Header1$HoleH");
            this.ctlPanel.Children.Add(c);
        }

        /// <summary>
        /// Only detaches the hover handlers; the fields stay in ctlPanel and their bindings are not
        /// cleared.
        /// </summary>
        public void Dispose() {
            ClearControlEvent();
        }
    }
}
