/*
 * Lets the user edit per-layer copper-connection settings for the class chosen in a shared view
 * model, through eleven particle controls: one for vias, five for pads and five for SMDs, each
 * tied to one pad shape. When the view model reports a class or layer change, FixToSetting writes
 * the control values back into the matching layer of TargetClass, and ReadFromSetting loads the
 * newly selected layer into the controls. Edits in the child controls are raised again as this
 * panel's own PropertyChanged. DoOK writes the current layer back once more, then replaces the
 * design rule's copper-connect Assign, Class and Setting lists with the view model's contents and
 * returns the result of SaveDefault.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;


namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class CopperConnectSettingPanel : AbstractDRSettingPanel, IPanelRelatedNet
    {
        #region ViewModel
        /// <summary>
        /// ViewModel
        /// </summary>
        private Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.NetClassRuleCommonViewModel _viewModel;
        /// <summary>
        /// ViewModel
        /// </summary>
        public Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.NetClassRuleCommonViewModel ViewModel
        {
            get { return _viewModel; }
            private set
            {
                _viewModel = value;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="view"></param>
        /// <remarks></remarks>
        public CopperConnectSettingPanel(Renrano.Interface.Manager.IPCBDataCore pcb, Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.NetClassRuleCommonViewModel view) : base(pcb)
        {
            this.InitializeComponent();
            // The same view model is stored both as this panel's ViewModel and as
            // NetClassViewModel. It must be set before Initialize and AddEventlisner run, because
            // both of them read ViewModel.
            this.NetClassViewModel = this.ViewModel = view;
            this.Initialize();
            this.AddEventlisner();
            // XAML bindings resolve against the panel itself, so they reach the view model through
            // the ViewModel property.
            this.DataContext = this;
        }
        #endregion

        #region 初期化
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks></remarks>
        private void Initialize()
        {
            // The edit-list control and the layer control share the view model that this panel
            // also listens to. The layer control also gets the PCB environment.
            this.ctlEditSetting.Initalize(this.ViewModel);
            this.ctlStratifiedSetting.Initalize(_pcb.Environment, this.ViewModel);
            // Each thermal control is given the pad shape it edits. This pairing must match the
            // PCBItemType that FixToSetting and ReadFromSetting pass to the same control; for
            // example, ctlPadSquareThemal pairs with SquarePad. The via control only has a Round
            // entry.
            this.ctlPadRoundThemal.CopperPadShapeType = CopperPadShapeType.Round;
            this.ctlPadSquareThemal.CopperPadShapeType = CopperPadShapeType.Square;
            this.ctlPadOblongThemal.CopperPadShapeType = CopperPadShapeType.Oblong;
            this.ctlPadRectangleThemal.CopperPadShapeType = CopperPadShapeType.Rectangle;
            this.ctlPadCustomThemal.CopperPadShapeType = CopperPadShapeType.Custom;
            this.ctlSMDRoundThemal.CopperPadShapeType = CopperPadShapeType.Round;
            this.ctlSMDSquareThemal.CopperPadShapeType = CopperPadShapeType.Square;
            this.ctlSMDOblongThemal.CopperPadShapeType = CopperPadShapeType.Oblong;
            this.ctlSMDRectangleThemal.CopperPadShapeType = CopperPadShapeType.Rectangle;
            this.ctlSMDCustomThemal.CopperPadShapeType = CopperPadShapeType.Custom;
            this.ctlViaRoundThemal.CopperPadShapeType = CopperPadShapeType.Round;
            RecalcColumn(sameClassAssignGridView);
        }
        #endregion

        #region イベント追加
        /// <summary>
        /// イベント追加
        /// </summary>
        /// <remarks></remarks>
        private void AddEventlisner()
        {
            // Every child control reports to one handler that forwards its edits. The view model
            // has its own handler, which drives saving and loading of layer values.
            this.ctlEditSetting.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlStratifiedSetting.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;
            this.ctlViaRoundThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlPadRoundThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlPadSquareThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlPadOblongThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlPadRectangleThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlPadCustomThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlSMDRoundThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlSMDSquareThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlSMDOblongThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlSMDRectangleThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
            this.ctlSMDCustomThemal.PropertyChanged += this.ctlEditNetClass_PropertyChanged;
        }
        #endregion

        #region EditNetClassプロパティ更新
        /// <summary>
        /// EditNetClassプロパティ更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void ctlEditNetClass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ConnectType notifications are neither forwarded nor allowed to trigger the
            // re-colouring below. Every other property name continues past this check.
            if (e.PropertyName == "ConnectType") return;
            // The name is raised unchanged as the panel's own change, so listeners on the panel
            // see every edit made in a child control.
            this.OnPropertyChanged(e.PropertyName);
            try
            {
                // Only particle controls are re-coloured. Notifications from the edit-list and
                // layer controls are only forwarded.
                if (sender is EditCopperConnectSettingParticleControl == true)
                {
                    // ラジオボタンに合わせて選択色を変化させる
                    var type = ((EditCopperConnectSettingParticleControl)sender).ConnectType;
                    ((EditCopperConnectSettingParticleControl)sender).SetConnectTypeInit(type);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region ViewModel_PropertyChanged
        /// <summary>
        /// ViewModel_PropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The layer change arrives as two notifications, BeforeSelecedLayerNo and then
            // SelecedLayerNo. This gives a save of the old layer followed by a load of the new
            // one. Swapping the two cases would overwrite the stored values with whatever the
            // controls held.
            switch (e.PropertyName)
            {
                case "TargetClass":
                    this.FixToSetting();
                    break;
                case "BeforeSelecedLayerNo":
                    // Raised while SelecedLayerNo still holds the old layer, so the controls'
                    // values are written into that layer before the new one is read.
                    this.FixToSetting();
                    break;
                // Selecting another layer or another setting reloads every particle control from
                // the view model's TargetClass.
                case "SelecedLayerNo":
                    this.ReadFromSetting();
                    break;
                case "SelectedSetting":
                    this.ReadFromSetting();
                    break;
                // TargetItem is neither forwarded nor acted on. Every name without a case falls
                // through to default and is re-raised as the panel's own change.
                case "TargetItem":
                    // do Nothing
                    break;
                default:
                    this.OnPropertyChanged(e.PropertyName);
                    break;
            }
        }
        #endregion

        #region Index 内部変数
        /// <summary>
        /// Index 内部変数
        /// </summary>
        /// <remarks></remarks>
        private static int mySelectedIndex;
        /// <summary>
        /// Index プロパティ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int SelectedIndex
        {
            // The backing field is static, so every instance of this panel reads and writes the
            // same index, and the value outlives any single panel.
            get { return mySelectedIndex; }
            set { mySelectedIndex = value; }
        }
        #endregion

        #region Name 名前
        /// <summary>
        /// Name 名前
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override string Name
        {
            get
            {
                // The tab caption comes from the localized resource table, not from the fixed
                // string in TargetElements_static.
                return LM.GetResource(LM.String.DESIGN_RULE_DIALOG_TAB_COPPER_CONNECT);
            }
        }
        #endregion

        #region TargetElements 対象アイテム リスト
        /// <summary>
        /// TargetElements 対象アイテム リスト
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override List<string> TargetElements
        {
            get { return TargetElements_static; }
        }
        #endregion

        #region 対象アイテム 取得プロパティ
        /// <summary>
        /// 対象アイテム 取得プロパティ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public static List<string> TargetElements_static
        {
            get
            {
                // A new single-entry list is built on each call, so a caller that changes the
                // returned list does not affect later callers.
                return new List<string> { "銅箔接続条件設定" };
            }
        }
        #endregion

        #region IsSelectedNet レイヤ選択
        /// <summary>
        /// レイヤ選択
        /// </summary>
        /// <param name="netName"></param>
        /// <remarks></remarks>
        public void SetNetName(string netName)
        {
            // 自分を選択してやる
            this.ctlTab.SelectedIndex = 2;
            // This selects, in the edit control's list, whatever item ViewModel.GetSetting returns
            // for the net name. It selects a setting, not a layer as the region title says.
            this.ctlEditSetting.ctlSettingList.SelectedItem = this.ViewModel.GetSetting(netName);
        }
        #endregion

        #region FixToSetting
        /// <summary>
        /// FixToSetting
        /// </summary>
        /// <remarks></remarks>
        private void FixToSetting()
        {
            // With no class selected, no values are written back.
            if (this.ViewModel.TargetClass == null) return;
            int selectedLayer = this.ViewModel.SelecedLayerNo;
            // TargetClass must be a CopperConnectSetting. With the as-cast, any other type gives
            // null here and the loop throws on LayerSetting.
            foreach (var layer in (this.ViewModel.TargetClass as Renrano.Data.PCB.CopperConnectSetting).LayerSetting)
            {
                // Only the first entry whose Layer equals SelecedLayerNo is written. If no entry
                // matches, the controls' values are not stored anywhere.
                if (selectedLayer == layer.Layer)
                {
                    // Each control gets the particle for its own shape from the via, pad or SMD
                    // part of the layer, and Fix stores the control's values into it. DoOK relies
                    // on this to persist the shown layer.
                    this.ctlViaRoundThemal.Fix(layer.Via.GetParticle(Renrano.Type.PCBItemType.RoundPad));
                    this.ctlPadRoundThemal.Fix(layer.Pad.GetParticle(Renrano.Type.PCBItemType.RoundPad));
                    this.ctlPadSquareThemal.Fix(layer.Pad.GetParticle(Renrano.Type.PCBItemType.SquarePad));
                    this.ctlPadOblongThemal.Fix(layer.Pad.GetParticle(Renrano.Type.PCBItemType.OblongPad));
                    this.ctlPadRectangleThemal.Fix(layer.Pad.GetParticle(Renrano.Type.PCBItemType.RectanglePad));
                    this.ctlPadCustomThemal.Fix(layer.Pad.GetParticle(Renrano.Type.PCBItemType.CustomPad));

                    this.ctlSMDRoundThemal.Fix(layer.SMD.GetParticle(Renrano.Type.PCBItemType.RoundPad));
                    this.ctlSMDSquareThemal.Fix(layer.SMD.GetParticle(Renrano.Type.PCBItemType.SquarePad));
                    this.ctlSMDOblongThemal.Fix(layer.SMD.GetParticle(Renrano.Type.PCBItemType.OblongPad));
                    this.ctlSMDRectangleThemal.Fix(layer.SMD.GetParticle(Renrano.Type.PCBItemType.RectanglePad));
                    this.ctlSMDCustomThemal.Fix(layer.SMD.GetParticle(Renrano.Type.PCBItemType.CustomPad));
                    break;
                }
            }
        }
        #endregion

        #region ReadFromSetting
        /// <summary>
        /// ReadFromSetting
        /// </summary>
        /// <remarks></remarks>
        private void ReadFromSetting()
        {
            // With no class selected, the controls keep whatever values they already show.
            if (this.ViewModel.TargetClass == null) return;
            int selectedLayer = this.ViewModel.SelecedLayerNo;
            // The same precondition applies as in FixToSetting: a TargetClass of any other type
            // yields null here, and copperConnect.LayerSetting below throws.
            var copperConnect = this.ViewModel.TargetClass as Renrano.Data.PCB.CopperConnectSetting;
            // The section from CreateSection_NoneRaisePropertyChanged is a disposable. The using
            // block ends it on leaving, even if one of the Read calls throws.
            using (this.CreateSection_NoneRaisePropertyChanged())
            {
                foreach (var layer in copperConnect.LayerSetting)
                {
                    if (layer.Layer == selectedLayer)
                    {
                        // Every Read gets the view model's CurrentUnit, so the value shown depends
                        // on the unit selected at the moment the layer is loaded.
                        this.ctlViaRoundThemal.Read(layer.Via.GetParticle(Renrano.Type.PCBItemType.RoundPad), this.ViewModel.CurrentUnit);
                        this.ctlPadRoundThemal.Read(layer.Pad.GetParticle(Renrano.Type.PCBItemType.RoundPad), this.ViewModel.CurrentUnit);
                        this.ctlPadSquareThemal.Read(layer.Pad.GetParticle(Renrano.Type.PCBItemType.SquarePad), this.ViewModel.CurrentUnit);
                        this.ctlPadOblongThemal.Read(layer.Pad.GetParticle(Renrano.Type.PCBItemType.OblongPad), this.ViewModel.CurrentUnit);
                        this.ctlPadRectangleThemal.Read(layer.Pad.GetParticle(Renrano.Type.PCBItemType.RectanglePad), this.ViewModel.CurrentUnit);
                        this.ctlPadCustomThemal.Read(layer.Pad.GetParticle(Renrano.Type.PCBItemType.CustomPad), this.ViewModel.CurrentUnit);

                        this.ctlSMDRoundThemal.Read(layer.SMD.GetParticle(Renrano.Type.PCBItemType.RoundPad), this.ViewModel.CurrentUnit);
                        this.ctlSMDSquareThemal.Read(layer.SMD.GetParticle(Renrano.Type.PCBItemType.SquarePad), this.ViewModel.CurrentUnit);
                        this.ctlSMDOblongThemal.Read(layer.SMD.GetParticle(Renrano.Type.PCBItemType.OblongPad), this.ViewModel.CurrentUnit);
                        this.ctlSMDRectangleThemal.Read(layer.SMD.GetParticle(Renrano.Type.PCBItemType.RectanglePad), this.ViewModel.CurrentUnit);
                        this.ctlSMDCustomThemal.Read(layer.SMD.GetParticle(Renrano.Type.PCBItemType.CustomPad), this.ViewModel.CurrentUnit);
                        // Only the first matching layer entry is read. If there is no match, no
                        // control is changed.
                        break;
                    }
                }
            }
        }
        #endregion

        #region OK押下
        /// <summary>
        /// OK押下
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool DoOK()
        {
            // The shown layer is written back first. Without this, edits made since the last layer
            // or class change would be missing from the settings copied below.
            this.FixToSetting();
            // Each design-rule list is cleared and then refilled. Entries that are no longer in
            // the view model are therefore dropped, not merged.
            _pcb.Environment.DesignRule.CopperConnect.Assign.Clear();
            _pcb.Environment.DesignRule.CopperConnect.Assign.AddRange(this.ViewModel.Assigns);
            _pcb.Environment.DesignRule.CopperConnect.Class.Clear();
            _pcb.Environment.DesignRule.CopperConnect.Class.AddRange(this.ViewModel.Classes);
            _pcb.Environment.DesignRule.CopperConnect.Setting.Clear();
            // Settings are copied one at a time, in the view model's order, each cast to
            // CopperConnectSetting.
            foreach (var setting in this.ViewModel.Settings)
            {
                _pcb.Environment.DesignRule.CopperConnect.Setting.Add(setting as Renrano.Data.PCB.CopperConnectSetting);
            }
            // The OK result is whatever SaveDefault returns. The design-rule lists above have
            // already been replaced even if it returns false.
            return SaveDefault();
        }
        #endregion
    }
}
