/*
 * Builds a dialog for editing a project's PCB design, rule-check and output rules as a category
 * tree. The constructors pass the parent window and a caption to the base class, then Initialize
 * stores the project and sets the window's size and style. CreateCategorygItems makes a project
 * root node with one child per PCB and per panel. Each child holds a factory that builds that
 * document's tree of SettingItems, whose own factories create the setting panels. Five rule view
 * models are made per document and passed both to the net-class rule panel and to the matching
 * single-rule panels, so both work on the same objects.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.PCBRuleSetting;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Const;
using static Renrano.UI.Dialog.SystemSetting.CategoryItem;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Settings dialog tied to the PCB edit type. Initialize turns the system category off, so only
    /// the project tree built here is offered.
    /// </summary>
    public class DrcMrcSettingDialog : AbstractSettingDialog, IDrcMrcSettingDialog
    {
        #region プロパティ

        /// <summary>
        /// 編集画面タイプ
        /// </summary>
        protected override Type.EditType EditType { get { return Type.EditType.PCB; } }

        #endregion

        #region メソッド

        /// <summary>
        /// Jumps to the net-class rule page, the NetClass item that each document node builds under
        /// its net-class group.
        /// </summary>
        public void SelectedNetClass()
        {
            SelectPanel(AbstractSettingDialog_SettingType.NetClass);
        }

        #endregion

        /// <summary>
        /// Opens on the DRC settings page by chaining to the two-argument constructor.
        /// </summary>
        public DrcMrcSettingDialog(IPCBDataCore window) : this(window, AbstractSettingDialog_SettingType.DRCSETTING)
        {

        }

        /// <summary>
        /// The base receives a string-table format filled with the document path. Initialize runs
        /// after the base constructor and then assigns Title from the localized dialog title.
        /// </summary>
        public DrcMrcSettingDialog(IPCBDataCore window, AbstractSettingDialog_SettingType startUpViewType) : base(window.ParentWindow, string.Format(StringTable.GetString(857), window.DocumentPath), startUpViewType)
        {
            Initialize(window);
        }

        /// <summary>
        /// Uses a different string-table format from the two-argument constructor and stores
        /// netName after Initialize, so that panels created later can be given that net.
        /// </summary>
        public DrcMrcSettingDialog(IPCBDataCore window, AbstractSettingDialog_SettingType startUpViewType, string netName) : base(window.ParentWindow, string.Format(StringTable.GetString(853), window.DocumentPath), startUpViewType)
        {
            Initialize(window);
            _netName = netName;
        }

        /// <summary>
        /// Null means there is no net to preset. Only the three-argument constructor sets it.
        /// </summary>
        string _netName = null;

        /// <summary>
        /// Runs the base handling first. Then, only for a newly created panel and only when a net
        /// name was supplied, it passes the name to panels that implement IPanelRelatedNet. A panel
        /// that is selected again is not given the net a second time.
        /// </summary>
        protected override void OnSelectionChanged(AbstractSettingPanel panel, bool isNew)
        {
            base.OnSelectionChanged(panel, isNew);

            if (isNew && _netName != null)
            {
                if (panel is IPanelRelatedNet)
                {
                    (panel as IPanelRelatedNet).SetNetName(_netName);
                }
            }
        }

        /// <summary>
        /// Marks the project entry that matches the edited node's path as updated. Document nodes
        /// carry their DocumentPath as the path, while the root node's path is null. If the lookup
        /// returns null, nothing is marked.
        /// </summary>
        protected override void OnEdited(CategoryItem item)
        {
            var data = _project.GetIdentifier(item.Path);

            if (data != null) data.IsUpdated = true;
        }

        /// <summary>
        /// The root "プロジェクト" node returns an empty item list, so it offers no pages of its own. Its
        /// children list PCBs first and panels after them; a project with two PCBs and one panel
        /// gives three nodes in that order.
        /// </summary>
        protected override CategoryItem CreateCategorygItems()
        {
            CategoryItem categoryItem = new CategoryItem(CategoryEditType.Project, "プロジェクト", null, () =>
            {
                return new List<SettingItem>();
            });

            foreach (var pcb in _project.PCBs())
            {
                categoryItem.Nodes.Add(CreateDrcSettingItems(pcb as IPCBDataCore, CategoryEditType.PCB));
            }

            foreach (var panel in _project.Panels())
            {
                categoryItem.Nodes.Add(CreateDrcSettingItems(panel as IPCBDataCore, CategoryEditType.Panel));
            }

            return categoryItem;
        }

        #region IDrcMrcSettingDialog members

        /// <summary>
        /// The explicit implementation sends IDialog.DialogResult to the window's own DialogResult,
        /// so code that goes through the interface reads and sets the same value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion

        #region Privates

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize(IPCBDataCore window)
        {
            // OnEdited and CreateCategorygItems both read _project.
            _project = window.ParentProject;
            IsEnabledSystemCategory = false;
            Title = Renrano_.Message(LM.String.DrcMrcSettingTitle);
            // The minimum height equals the starting height of 700, so the window can grow but
            // cannot shrink below its first height. No minimum width is set here.
            DefaultHeight =  MinHeight = 700;
            DefaultWidth =  1100;
            ResizeMode = ResizeMode.CanResize;
            RenranoWindowStyle = RenranoWindowStyle.Normal;
        }

        /// <summary>
        /// DRC setting項目を生成
        /// </summary>
        private CategoryItem CreateDrcSettingItems(IPCBDataCore pcb, CategoryEditType category)
        {
            // Read once when the document node is built, not each time its factory runs. It is
            // passed as the last SettingItem argument for route length, differential pair and
            // every output-design entry.
            var isCommunity = ApplicationRole.IsCommunity();
            // The item list is built inside this factory, so the view models below are created
            // only when the factory is called, and a fresh set is made on each call.
            return new CategoryItem(category, pcb.DoucmentName, pcb.DocumentPath, () =>
            {
                #region 各ルールチェック画面のViewModelをセットしておきます

                // The list holds electrical clearance, route, route length, teardrop and copper
                // connect, in that order. These same instances go to their single-rule panels
                // further down, so the net-class panel and those panels share state.
                var _netClassViewModel = new List<NetClassRuleCommonViewModel>();
                var _electricViewModel = new ElectricalClearanceViewModel(pcb.Environment, pcb.Environment.DesignRule.ElectricClearance);
                var _routeViewModel = new RouteViewModel(pcb.Environment, pcb.Environment.DesignRule.Route);
                var _routeLengthViewModel = new RouteLengthViewModel(pcb.Environment, pcb.Environment.DesignRule.RouteLength);
                var _tearDropViewModel = new NetClassRuleCommonViewModel(pcb.Environment, pcb.Environment.DesignRule.TearDrop);
                var _copperViewModel = new NetClassRuleCommonViewModel(pcb.Environment, pcb.Environment.DesignRule.CopperConnect);


                _netClassViewModel.Add(_electricViewModel);
                _netClassViewModel.Add(_routeViewModel);
                _netClassViewModel.Add(_routeLengthViewModel);
                _netClassViewModel.Add(_tearDropViewModel);
                _netClassViewModel.Add(_copperViewModel);

                #endregion

                // The NetClassSettingPanel factory captures this list. Because the panel is
                // created only later, it receives the finished list, including the groups added
                // after the net-class entry.
                List<SettingItem> items = new List<SettingItem>();

                // Group headers use factories that return null, so they act as tree nodes with no
                // panel of their own.
                SettingItem netClassItem = new SettingItem(AbstractSettingDialog_SettingType.NetClassSetting, LM.GetResource(LM.String.NetClass), () => null);

                netClassItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.NetClass, LM.GetResource(LM.String.NetClassRule), () =>
                {
                    return new NetClassSettingPanel(pcb, _netClassViewModel, items);
                }, NetClassSettingPanel.TargetElements_static));

                netClassItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.Jumper, LM.GetResource(LM.String.Jumper), () => { return new JumperSettingPanel(pcb); }, JumperSettingPanel.TargetElements_static));
                netClassItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.TestLand, LM.GetResource(LM.String.TestLand), () => { return new TestLandSettingPanel(pcb); }, TestLandSettingPanel.TargetElements_static));

                items.Add(netClassItem);

                items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBRuleCheckHeader, LM.GetResource(LM.String.PcbRuleCheck), () => { return new PCBRuleCheckSettingPanel(pcb); }, PCBRuleCheckSettingPanel.TargetElements_static));

                // The group is added to items before its children are attached. This works because
                // the list holds a reference to the group, not a copy.
                SettingItem pcbDesignItem = new SettingItem(AbstractSettingDialog_SettingType.PCBDRCHeader, LM.GetResource(LM.String.PcbDesignRule), () => null);
                items.Add(pcbDesignItem);
                pcbDesignItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDRC, LM.GetResource(LM.String.Drc), () =>
                 {
                     return new DRCSettingPanel(pcb);
                 }, DRCSettingPanel.TargetElements_static));

                SettingItem routeItem = new SettingItem(AbstractSettingDialog_SettingType.PCBDRCSubHeaderRoute, LM.GetResource(LM.String.RouteRule), () => null);
                pcbDesignItem.Items.Add(routeItem);
                routeItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBRoute, LM.GetResource(LM.String.Route), () => new RouteSettingPanel(pcb, _routeViewModel), RouteSettingPanel.TargetElements_static));//route
                routeItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBRouteLength, LM.GetResource(LM.String.RouteLength), () => new RouteLengthSettingPanel(pcb, _routeLengthViewModel), RouteLengthSettingPanel.TargetElements_static, isCommunity));
                routeItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDifferentialPair, LM.GetResource(LM.String.DifferentialPair), () => new DifferentialPairSettingPanel(pcb), DifferentialPairSettingPanel.TargetElements_static, isCommunity));
                routeItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDRCTearDrop, LM.GetResource(LM.String.TearDrop), () => new TearDropSettingPanel(pcb, _tearDropViewModel), TearDropSettingPanel.TargetElements_static));

                SettingItem electricItem = new SettingItem(AbstractSettingDialog_SettingType.PCBDRCSubHeaderClearance, LM.GetResource(LM.String.ElectricRule), () => null);
                pcbDesignItem.Items.Add(electricItem);
                electricItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDiffrentNetClearance, LM.GetResource(LM.String.ElectricalClearance), () => new ElectricalClearanceSettingPanel(pcb, _electricViewModel), ElectricalClearanceSettingPanel.TargetElements_static));
                electricItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBSameNetClearance, LM.GetResource(LM.String.SameNetClearance), () => new SameNetClearanceSettingPanel(pcb), SameNetClearanceSettingPanel.TargetElements_static));
                electricItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDRCLibraryClearance, LM.GetResource(LM.String.LibraryClearance), () => new LibraryClearanceSettingPanel(pcb), LibraryClearanceSettingPanel.TargetElements_static));

                SettingItem topologyItem = new SettingItem(AbstractSettingDialog_SettingType.PCBDRCSubHeaderPadAndVia, LM.GetResource(LM.String.TopologyRule), () => null);
                pcbDesignItem.Items.Add(topologyItem);
                topologyItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDRCPadOnVia, LM.GetResource(LM.String.PadOnVia), () => new PadOnViaSettingPanel(pcb), PadOnViaSettingPanel.TargetElements_static));
                topologyItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDRCCopperConnect, LM.GetResource(LM.String.CopperConnect), () => new CopperConnectSettingPanel(pcb, _copperViewModel), CopperConnectSettingPanel.TargetElements_static));
                topologyItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDRCOther, LM.GetResource(LM.String.OtherDrc), () => new OtherDrcSettingPanel(pcb), OtherDrcSettingPanel.TargetElements_static));

                SettingItem otherItem = new SettingItem(AbstractSettingDialog_SettingType.PCBDRCSubHeaderRestrictedArea, LM.GetResource(LM.String.OtherRule), () => null);
                pcbDesignItem.Items.Add(otherItem);
                otherItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDRCRestrictedArea, LM.GetResource(LM.String.RouteRestrictedArea), () => new RouteRestrictedAreaSettingPanel(pcb), RouteRestrictedAreaSettingPanel.TargetElements_static));

                // The output-design header passes null target elements and takes the same
                // community flag as its children.
                SettingItem outputDesignItem = new SettingItem(AbstractSettingDialog_SettingType.PCBMRCHeader, LM.GetResource(LM.String.OutputDesignRule), () => null, null, isCommunity);
                outputDesignItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBMRC, LM.GetResource(LM.String.Mrc), () => new MRCSettingPanel(pcb), MRCSettingPanel.TargetElements_static, isCommunity));
                outputDesignItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBMRCClearance, LM.GetResource(LM.String.ManufacturingClearance), () => new ManufacturingClearanceSettingPanel(pcb), ManufacturingClearanceSettingPanel.TargetElements_static, isCommunity));
                outputDesignItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.ReferenceSetting, LM.GetResource(LM.String.Reference), () => new ReferenceSettingPanel(pcb), ReferenceSettingPanel.TargetElements_static, isCommunity));
                outputDesignItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.TextSetting, LM.GetResource(LM.String.Text), () => new TextSettingPanel(pcb), TextSettingPanel.TargetElements_static, isCommunity));
                outputDesignItem.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBMRCResistMaskExistence, LM.GetResource(LM.String.ResistMask), () => new ResistMaskSettingPanel(pcb), ResistMaskSettingPanel.TargetElements_static, isCommunity));

                items.Add(outputDesignItem);

                //PCBのみ方向設定
                if (category == CategoryEditType.PCB)
                {
                    items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDirection, LM.GetResource(LM.String.PcbDirection), () => new PCBDirectionSettingPanel(pcb), PCBDirectionSettingPanel.TargetElements_static));
                }
                // The list for each document holds the net-class group, the PCB rule check, the
                // design-rule group and the output-design group, plus the direction page for PCBs.
                return items;
            });
        }

        #endregion
    }
}
