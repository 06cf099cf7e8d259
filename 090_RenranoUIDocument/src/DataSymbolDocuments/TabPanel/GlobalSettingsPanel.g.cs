namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel {
    
    
    public partial class GlobalSettingsPanel : Renrano.UI.Document.DataSymbolDocuments.TabPanel.AbstractWizardTabItem, System.IDisposable {
        private Renrano.Interface.Manager.IDataSymbolDataCore dataCore;
        private Renrano.UI.Document.DataSymbolDocuments.TabPanel.WizardTabPanel parentPanel;
        private Renrano.Data.DataSymbol.AbstractData data;
        private System.Windows.Input.RoutedUICommand activeRulesCommand;
        private System.Windows.Input.RoutedUICommand activeDraftCommand;
        private Renrano.Data.DataSymbol.Rules rulesUsr;
        private Renrano.Data.DataSymbol.Rules rulesDef;
        private Renrano.Data.DataSymbol.Drafting draftingUsr;
        private Renrano.Data.DataSymbol.Drafting draftingDef;
        public const string CaptionWidthProperty = "CaptionWidth";
        private int captionWidth;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GlobalSettingsPanel(Renrano.Interface.Manager.IDataSymbolDataCore DataCore, WizardTabPanel parent) {
            this.InitializeComponent();
            this.dataCore = DataCore;
            this.Data = DataCore.DataManager.Data;
            this.parentPanel = parent;
            this.InitializeBinding();
            this.ActiveRulesCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.String.Str_Setting), "DocumentProperty_Global_SettingType_Rules_Radio_Active_Command", typeof(GlobalSettingsPanel));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.ActiveRulesCommand, (sender, args) => this.OnActiveRulesRadio()));
            this.ActiveDraftCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.String.Str_Setting), "DocumentProperty_Global_SettingType_Drafting_Radio_Active_Command", typeof(GlobalSettingsPanel));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.ActiveDraftCommand, (sender, args) => this.OnActiveDraftRadio()));
            this.ctlInputMode.SelectionChanged += this.ctlInputMode_SelectionChanged;
            this.DataContext = this;
        }
        
        /// <summary>
        /// 編集対象のDataSymbolDataオブジェクト
        /// </summary>
        public new Renrano.Data.DataSymbol.AbstractData Data {
            get {
                return this.data;
            }
            private set {
                this.data = value;
            }
        }
        
        public System.Windows.Input.RoutedUICommand ActiveRulesCommand {
            get {
                return this.activeRulesCommand;
            }
            set {
                this.activeRulesCommand = value;
            }
        }
        
        public System.Windows.Input.RoutedUICommand ActiveDraftCommand {
            get {
                return this.activeDraftCommand;
            }
            set {
                this.activeDraftCommand = value;
            }
        }
        
        /// <summary>
        /// 画面表示用Rule情報(USR)
        /// </summary>
        public Renrano.Data.DataSymbol.Rules Rules_Usr {
            get {
                return this.rulesUsr;
            }
            private set {
                this.rulesUsr = value;
            }
        }
        
        /// <summary>
        /// 画面表示用Rule情報(Def)
        /// </summary>
        public Renrano.Data.DataSymbol.Rules Rules_Def {
            get {
                return this.rulesDef;
            }
            private set {
                this.rulesDef = value;
            }
        }
        
        /// <summary>
        /// 画面表示用製図情報(USR)
        /// </summary>
        public Renrano.Data.DataSymbol.Drafting Drafting_Usr {
            get {
                return this.draftingUsr;
            }
            private set {
                this.draftingUsr = value;
            }
        }
        
        /// <summary>
        /// 画面表示用製図情報(Def)
        /// </summary>
        public Renrano.Data.DataSymbol.Drafting Drafting_Def {
            get {
                return this.draftingDef;
            }
            private set {
                this.draftingDef = value;
            }
        }
        
        /// <summary>
        /// 表示用キャプションの幅
        /// </summary>
        public int CaptionWidth {
            get {
                return this.captionWidth;
            }
            set {
                if (value == this.captionWidth) {
                    return;
                }
                this.captionWidth = value;
                this.OnPropertyChanged(CaptionWidthProperty);
            }
        }
        
        /// <summary>
        /// 設計情報登録方法の選択が変更されたとき
        /// </summary>
        private void ctlInputMode_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            switch (this.ctlInputMode.SelectedIndex) {
                case 0:
                    this.ctlPanelRules.Visibility = System.Windows.Visibility.Visible;
                    this.ctlPanelDrafting.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                default:
                    this.ctlPanelRules.Visibility = System.Windows.Visibility.Collapsed;
                    this.ctlPanelDrafting.Visibility = System.Windows.Visibility.Visible;
                    break;
            }
        }
        
        /// <summary>
        /// ルールのラジオボタンの選択が変更されたとき
        /// </summary>
        private void OnActiveRulesRadio() {
            var r = this.ctlRadio_Rules_USR.IsChecked.GetValueOrDefault() ? Renrano.Type.DataSymbolSettingType.USER : Renrano.Type.DataSymbolSettingType.DEFAULT;
            if (r == Renrano.Type.DataSymbolSettingType.USER) {
                this.Data.Global.ActiveRulesWrap = Renrano.Type.DataSymbolSettingType.USER;
                this.ctlRulesGrid_User.Visibility = System.Windows.Visibility.Visible;
                this.ctlRulesGrid_Ipc.Visibility = System.Windows.Visibility.Collapsed;
            }
            else {
                this.Data.Global.ActiveRulesWrap = Renrano.Type.DataSymbolSettingType.DEFAULT;
                this.ctlRulesGrid_User.Visibility = System.Windows.Visibility.Collapsed;
                this.ctlRulesGrid_Ipc.Visibility = System.Windows.Visibility.Visible;
            }
            this.parentPanel.DoSet();
        }
        
        /// <summary>
        /// 製図のラジオボタンの選択が変更されたとき
        /// </summary>
        private void OnActiveDraftRadio() {
            var r = this.ctlRadio_Drafting_USR.IsChecked.GetValueOrDefault() ? Renrano.Type.DataSymbolSettingType.USER : Renrano.Type.DataSymbolSettingType.DEFAULT;
            if (r == Renrano.Type.DataSymbolSettingType.USER) {
                this.Data.Global.ActiveDraftingWrap = Renrano.Type.DataSymbolSettingType.USER;
                this.ctlDraftingGrid_User.Visibility = System.Windows.Visibility.Visible;
                this.ctlDraftingGrid_Ipc.Visibility = System.Windows.Visibility.Collapsed;
            }
            else {
                this.Data.Global.ActiveDraftingWrap = Renrano.Type.DataSymbolSettingType.DEFAULT;
                this.ctlDraftingGrid_User.Visibility = System.Windows.Visibility.Collapsed;
                this.ctlDraftingGrid_Ipc.Visibility = System.Windows.Visibility.Visible;
            }
            this.parentPanel.DoSet();
        }
        
        /// <summary>
        /// 変更イベントを受けて基板設計データを更新
        /// </summary>
        private void NumberControl_ValueChanged(object sender, System.EventArgs e) {
            this.parentPanel.DoSet();
        }
        
        /// <summary>
        /// 変更イベントを受けて基板設計データを更新
        /// </summary>
        private void GangMaskShapeControl_ValueChanged(object sender, System.EventArgs e) {
            this.parentPanel.DoSet();
        }
        
        /// <summary>
        /// 変更イベントを受けて基板設計データを更新
        /// </summary>
        private void DegreeLevelControl_ValueChanged(object sender, System.EventArgs e) {
            this.parentPanel.DoSet();
        }
        
        /// <summary>
        /// 変更イベントを受けて基板設計データを更新
        /// </summary>
        private void CheckBoxControl_ValueChanged(object sender, System.EventArgs e) {
            this.parentPanel.DoSet();
        }
        
        /// <summary>
        /// 数値編集コントロールの生成
        /// </summary>
        /// <param name="ColumnNum">列番号</param>
        /// <param name="caption">キャプション</param>
        /// <param name="unit">単位タイプ</param>
        /// <param name="bind1">値のBinding元プロパティ名</param>
        /// <param name="IsEnable">有効制御</param>
        /// <returns>設定編集コントロール</returns>
        private Renrano.UserControlLibrary.SettingControl MakeNumberControl(int ColumnNum, int CaptionWidth, string caption, string unit, string bind1, bool IsEnable)
            {
            var c = new Renrano.UserControlLibrary.SettingControl(Renrano.Type.SettingControlEditType.NumberText, ColumnNum, CaptionWidth);
            c.Caption = caption;
            c.UnitType = unit;
            c.UserIsEnable_1 = IsEnable;
            if (ColumnNum > 0) {
                System.Windows.Data.BindingOperations.SetBinding(c, Renrano.UserControlLibrary.SettingControl.NumberValue1Property, new System.Windows.Data.Binding { Source = this, Mode = System.Windows.Data.BindingMode.TwoWay, Path = new System.Windows.PropertyPath(bind1) });
            }
            c.ValueChanged += this.NumberControl_ValueChanged;
            return c;
        }
        
        /// <summary>
        /// 表示情報のBindingマネジメント初期化
        /// </summary>
        private void InitializeBinding() {
            var r = this.Data.Global.GetRules(Renrano.Type.DataSymbolSettingType.USER);
            this.Rules_Usr = r;
            var r2 = this.Data.Global.GetRules(Renrano.Type.DataSymbolSettingType.DEFAULT);
            this.Rules_Def = r2;
            var d = this.Data.Global.GetDrafting(Renrano.Type.DataSymbolSettingType.USER);
            this.Drafting_Usr = d;
            var d2 = this.Data.Global.GetDrafting(Renrano.Type.DataSymbolSettingType.DEFAULT);
            this.Drafting_Def = d2;
            this.CaptionWidth = 195;
            if (this.Data.Global.ActiveRulesWrap == Renrano.Type.DataSymbolSettingType.USER) {
                this.ctlRadio_Rules_USR.IsChecked = true;
                this.ctlRadio_Rules_DEF.IsChecked = false;
                this.ctlRulesGrid_User.Visibility = System.Windows.Visibility.Visible;
                this.ctlRulesGrid_Ipc.Visibility = System.Windows.Visibility.Collapsed;
            }
            else {
                this.ctlRadio_Rules_USR.IsChecked = false;
                this.ctlRadio_Rules_DEF.IsChecked = true;
                this.ctlRulesGrid_User.Visibility = System.Windows.Visibility.Collapsed;
                this.ctlRulesGrid_Ipc.Visibility = System.Windows.Visibility.Visible;
            }
            this.BindingRules();
            if (this.Data.Global.ActiveDraftingWrap == Renrano.Type.DataSymbolSettingType.USER) {
                this.ctlRadio_Drafting_USR.IsChecked = true;
                this.ctlRadio_Drafting_DEF.IsChecked = false;
                this.ctlDraftingGrid_User.Visibility = System.Windows.Visibility.Visible;
                this.ctlDraftingGrid_Ipc.Visibility = System.Windows.Visibility.Collapsed;
            }
            else {
                this.ctlRadio_Drafting_USR.IsChecked = false;
                this.ctlRadio_Drafting_DEF.IsChecked = true;
                this.ctlDraftingGrid_User.Visibility = System.Windows.Visibility.Collapsed;
                this.ctlDraftingGrid_Ipc.Visibility = System.Windows.Visibility.Visible;
            }
            this.BindingDrafting();
        }
        
        /// <summary>
        /// 製図情報
        /// </summary>
        private void BindingDrafting() {
            Renrano.UserControlLibrary.SettingControl c;
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_26).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Usr.TitleHL", true);
            this.ctlDraftingPanel_User.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_27).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Usr.Title", true);
            this.ctlDraftingPanel_User.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_28).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Usr.PinNoPickOut", true);
            this.ctlDraftingPanel_User.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.GRID_HEADER_CAPTION_FONT_DOT).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Usr.StringDot", true);
            this.ctlDraftingPanel_User.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_29).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Usr.NumDot", true);
            this.ctlDraftingPanel_User.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_26).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Def.TitleHL", false);
            this.ctlDraftingPanel_Ipc.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_27).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Def.Title", false);
            this.ctlDraftingPanel_Ipc.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_28).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Def.PinNoPickOut", false);
            this.ctlDraftingPanel_Ipc.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.GRID_HEADER_CAPTION_FONT_DOT).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Def.StringDot", false);
            this.ctlDraftingPanel_Ipc.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_29).ToString(), this.Data.Component.Hedder.Unit
                    , "Drafting_Def.NumDot", false);
            this.ctlDraftingPanel_Ipc.Children.Add(c);
        }
        
        /// <summary>
        /// ルール情報
        /// </summary>
        private void BindingRules() {
            Renrano.UserControlLibrary.SettingControl c;
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.AutoRoute_Format_24).ToString(), this.Data.Component.Hedder.Unit
                                                                                                                                                                        , "Rules_Usr.Clearance", true);
            this.ctlRulesPanel_User.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DQRQ_CLR_C_DLG_NO_ROUTE).ToString(), this.Data.Component.Hedder.Unit
                    , "Rules_Usr.WireClearance", true);
            this.ctlRulesPanel_User.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.STRING_PIN_RADIUS).ToString(), this.Data.Component.Hedder.Unit
                    , "Rules_Usr.CenterRadius", true);
            this.ctlRulesPanel_User.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_18).ToString(), this.Data.Component.Hedder.Unit
                    , "Rules_Usr.MinRadius", true);
            this.ctlRulesPanel_User.Children.Add(c);

            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.AutoRoute_Format_24).ToString(), this.Data.Component.Hedder.Unit
                    , "Rules_Def.Clearance", false);
            this.ctlRulesPanel_Ipc.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DQRQ_CLR_C_DLG_NO_ROUTE).ToString(), this.Data.Component.Hedder.Unit
                    , "Rules_Def.WireClearance", false);
            this.ctlRulesPanel_Ipc.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.STRING_PIN_RADIUS).ToString(), this.Data.Component.Hedder.Unit
                    , "Rules_Def.CenterRadius", false);
            this.ctlRulesPanel_Ipc.Children.Add(c);
            c = this.MakeNumberControl(1, this.CaptionWidth, System.LM.GetResource(System.LM.String.DATASYMBOL_CONST_18).ToString(), this.Data.Component.Hedder.Unit
                    , "Rules_Def.MinRadius", false);
            this.ctlRulesPanel_Ipc.Children.Add(c);
        }
        
        /// <summary>
        /// 情報の再描画が行われるときに呼び出される
        /// </summary>
        public override void UpdateBinding() {
            System.Windows.Data.BindingOperations.ClearAllBindings(this);
            this.ClearControlEvent();
            this.ctlRulesPanel_User.Children.Clear();
            this.ctlRulesPanel_Ipc.Children.Clear();
            this.ctlDraftingPanel_User.Children.Clear();
            this.ctlDraftingPanel_Ipc.Children.Clear();
            this.InitializeBinding();
        }
        
        /// <summary>
        /// コントロールイベントのリリース
        /// </summary>
        private void ClearControlEvent() {
            foreach (Renrano.UserControlLibrary.SettingControl c in this.ctlRulesPanel_User.Children) {
                c.ValueChanged -= this.NumberControl_ValueChanged;
                c.ValueChanged -= this.GangMaskShapeControl_ValueChanged;
                c.ValueChanged -= this.DegreeLevelControl_ValueChanged;
                c.ValueChanged -= this.CheckBoxControl_ValueChanged;
            }
            foreach (Renrano.UserControlLibrary.SettingControl c in this.ctlRulesPanel_Ipc.Children) {
                c.ValueChanged -= this.NumberControl_ValueChanged;
                c.ValueChanged -= this.GangMaskShapeControl_ValueChanged;
                c.ValueChanged -= this.DegreeLevelControl_ValueChanged;
                c.ValueChanged -= this.CheckBoxControl_ValueChanged;
            }
            foreach (Renrano.UserControlLibrary.SettingControl c in this.ctlDraftingPanel_User.Children) {
                c.ValueChanged -= this.NumberControl_ValueChanged;
                c.ValueChanged -= this.GangMaskShapeControl_ValueChanged;
                c.ValueChanged -= this.DegreeLevelControl_ValueChanged;
                c.ValueChanged -= this.CheckBoxControl_ValueChanged;
            }
            foreach (Renrano.UserControlLibrary.SettingControl c in this.ctlDraftingPanel_Ipc.Children) {
                c.ValueChanged -= this.NumberControl_ValueChanged;
                c.ValueChanged -= this.GangMaskShapeControl_ValueChanged;
                c.ValueChanged -= this.DegreeLevelControl_ValueChanged;
                c.ValueChanged -= this.CheckBoxControl_ValueChanged;
            }
        }
        
        /// <summary>
        /// インスタンスを破棄する際に呼び出される
        /// </summary>
        public void Dispose() {
            this.ctlInputMode.SelectionChanged -= this.ctlInputMode_SelectionChanged;
            this.ClearControlEvent();
        }
    }
}
