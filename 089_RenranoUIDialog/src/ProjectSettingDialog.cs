/*
 * Builds the project-level settings dialog as a tree of CategoryItem nodes: a project root, then a
 * schematic node when the project has sheets, then one node for each PCB and each panel document.
 * Each node is given a lambda that builds its list of SettingItem entries, and most entries pair a
 * setting type and localized title with a factory that constructs the panel plus the panel's
 * target element list. The constructors store the project manager and its environments through
 * _initalize, and the factories and OnEdited read that shared state. OnEdited maps the category
 * that was edited to the data identifiers it flags with IsUpdated.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 芬に計叉狛強栽球程方
    /// </summary>
    public class ProjectSettingDialog
      : AbstractSettingDialog,
        IProjectSettingDialog
    {

        /// <summary>
        /// 芬に計叉狛強栽球程方
        /// </summary>
        /// <param name="project">孔砂</param>
        /// <param name="type">0曝衝嵎崔</param>
        public ProjectSettingDialog(IProjectManager project,
                                    AbstractSettingDialog_StartupType type)
          : this(project,
                 type,
                 AbstractSettingDialog_SettingType.ProjectSetting)
        {

        }

        /// <summary>
        /// 芬に計叉狛強栽球程方
        /// </summary>
        /// <param name="project">孔砂</param>
        /// <param name="type">0曝衝嵎崔</param>
        /// <param name="start_up_view_type">起曝衝嵎崔</param>
        public ProjectSettingDialog(IProjectManager project,
                                    AbstractSettingDialog_StartupType type,
                                    AbstractSettingDialog_SettingType start_up_view_type)
          : base(project.ParentWindow,
                                    type.ToString(),
                                    start_up_view_type)
        {

            // Runs only after the base constructor has finished, so _project and the two cached
            // environments are assigned at that point; OnEdited and every factory lambda below
            // read them through these fields. The public overload passes the enum value's
            // ToString() name to the base as the startup string.
            _initalize(project);

        }

        /// <summary>
        /// 孔砂嵎崔
        /// </summary>
        /// <param name="project">孔砂</param>
        /// <param name="type">嵎崔</param>
        protected ProjectSettingDialog(IProjectManager project,
                                       String type,
                                       AbstractSettingDialog_SettingType start_up_view_type)
          : base(project.ParentWindow,
                 type,
                 start_up_view_type)
        {

            // Unlike the public overloads, this one takes the startup type as a raw string and
            // hands it to the base unchanged; storage of the project still goes through the same
            // _initalize call.
            _initalize(project);

        }

        /// <summary>
        /// 直近埋叉画慧単極議涙雫
        /// </summary>
        /// <param name="item">雫占章</param>
        protected override void OnEdited(CategoryItem item)
        {
            // Each branch chooses which identifiers to flag with IsUpdated; DeviceBlock, FootPrint
            // and any other category fall through without touching project state.
            switch (item.Type)
            {
                case CategoryItem.CategoryEditType.Project:
                    // The project setting identifier is looked up or created under the full type
                    // name of ProjectEnvironment with the key "0", so a missing identifier is
                    // created rather than skipped.
                    _project.Project.GetOrCreateSettingIdentifier(typeof(ProjectEnvironment).FullName, "0").IsUpdated = true;
                    break;
                case CategoryItem.CategoryEditType.Schematic:
                    // Uses the same lookup-or-create pattern as the Project case, keyed by
                    // SchematicEnvironment's full type name instead.
                    _project.Project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName, "0").IsUpdated = true;

                    // This is set in addition to the identifier flag, and it runs before the
                    // ICpmProjectManager check, so it happens for every schematic edit.
                    _project.Project.SetIsDirtyProjectEnvironmentIdentifier(true);

                    // For an ICpmProjectManager the case ends here: the environment identifier and
                    // the dirty flag are set, but no individual schematic file identifier is
                    // flagged.
                    if (_project is ICpmProjectManager)
                    {
                        break;
                    }

                    // 暦秘嵎崔議祥何狛尓匯喇議郡繁登軸紐議岱宣徭極匯喇議郡繁登軸紐徭極更仙床
                    foreach (var identifier in _project.Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>().OfType<SchematicFileIdentifier>())
                    {
                        // Every SchematicFileIdentifier reached by the filtered enumeration is
                        // flagged; the OfType filter drops identifiers of any other type, and an
                        // empty project loops zero times.
                        identifier.IsUpdated = true;
                    }

                    break;
                case CategoryItem.CategoryEditType.PCB:
                case CategoryItem.CategoryEditType.Panel:
                    {
                        // For PCB and Panel nodes, item.Path is the DocumentPath given in
                        // _create_pcb_setting_items, so the edited document's identifier is found
                        // by that path.
                        var identifier = _project.GetIdentifier(item.Path);
                        // If no identifier matches the path, nothing is flagged and the edit
                        // leaves no mark on project state.
                        if (identifier == null)
                        {
                            break;
                        }

                        identifier.IsUpdated = true;
                    }
                    break;
                // These two categories are matched explicitly but, like default, change nothing.
                case CategoryItem.CategoryEditType.DeviceBlock:
                case CategoryItem.CategoryEditType.FootPrint:
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 兜豚議岱宣徭極窟
        /// </summary>
        protected override Renrano.Type.EditType EditType
        {
            // The dialog reports Schematic as its edit type even while a PCB or panel node is
            // shown.
            get { return EditType.Schematic; }
        }

        /// <summary>
        /// 椎器斤厮議雫廨心効
        /// </summary>
        protected override CategoryItem CreateCategorygItems()
        {
            // Read once while the tree is built and captured by the project and schematic lambdas,
            // so those lists use this value even if they run later; PCB nodes read the role again
            // in _create_pcb_setting_items.
            var is_community = Renrano.Utility.Const.ApplicationRole.IsCommunity();

            // The root node has a null path and acts as the parent; schematic, PCB and panel nodes
            // are attached to its Nodes collection in that order.
            var projectNode = new CategoryItem(CategoryItem.CategoryEditType.Project, "侭繁", null,
                                               () => _create_project_setting_items(is_community));

            // A project with no sheets gets no schematic node, so the schematic, rule-check and
            // DRC settings built by _create_schematic_setting_items are not reachable from this
            // tree.
            if (_project.Sheets.Any())
            {
                // The title comes from StringTable by numeric id, while the SettingItem titles
                // below come from LM.GetResource.
                projectNode.Nodes.Add(new CategoryItem(CategoryItem.CategoryEditType.Schematic, StringTable.GetString(129304), null,
                                                       () => _create_schematic_setting_items(is_community)));
            }

            // The cast to IProjectManagerData requires the manager to implement that interface,
            // and _create_pcb_setting_items reads pcb members directly, so each listed PCB is
            // expected to be an IPCBDataCore.
            foreach (IPCBDataCoreInfo pcb in ((IProjectManagerData)_project).PCBs())
            {
                // One child node is added per PCB, in enumeration order, each tagged with the PCB
                // category so that OnEdited and _create_pcb_setting_list treat it as a board.
                projectNode.Nodes.Add(_create_pcb_setting_items(pcb as IPCBDataCore, CategoryItem.CategoryEditType.PCB));
            }

            // Panels go through the same builder as PCBs and are told apart only by the category
            // value.
            foreach (IPanelDataCoreInfo panel in ((IProjectManagerData)_project).Panels())
            {
                // Tagging the node as Panel leaves out the editable BOM, netlist and reverse
                // netlist entries that _create_pcb_setting_list adds only for PCB.
                projectNode.Nodes.Add(_create_pcb_setting_items(panel as IPCBDataCore, CategoryItem.CategoryEditType.Panel));
            }

            // Only the root is returned; the whole tree hangs from its Nodes.
            return projectNode;
        }

        /// <summary>
        /// Builds the list for the project root: frame, batch setting, batch print and the
        /// unauthorized-parts audit group.
        /// </summary>
        private List<SettingItem> _create_project_setting_items(bool is_community)
        {
            // True when the role is community or the BatchPrintV2 flag is off. For example,
            // community gives true; non-community with the flag on gives false; non-community with
            // the flag off gives true.
            var fit_batch_print_v2 = is_community || !GlobalFlag.Instance.EnableBatchPrintV2;

            // fit_batch_print_v2 is both a BatchSettingV2 constructor argument and that entry's
            // trailing flag, while the batch print entry passes is_community as its flag.
            var items = new List<SettingItem>()
            {
                new SettingItem(AbstractSettingDialog_SettingType.Frame, LM.GetResource(LM.String.Need1057This_SystemSettingDialog_SettingItem_EditElementSetting),
                                () => new FrameSettingPanel(_project),
                                FrameSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.BatchSettingV2, LM.GetResource(LM.String.Need50_SystemSettingDialog_SettingItem_SystemSetting_Batch),
                                () => new BatchSettingV2(this, _project, fit_batch_print_v2),
                                BatchSettingV2.TargetElements_static,
                                fit_batch_print_v2),
                new SettingItem(AbstractSettingDialog_SettingType.PrintBatch, LM.GetResource(LM.String.Need49_SystemSettingDialog_SettingItem_SystemSetting_BatchPrintSetting),
                                () => new BatchPrintSettingPanel2(this, _project),
                                BatchPrintSettingPanel2.TargetElements_static,
                                is_community),
            };

            // Read once, so the audit header and its child get the same negated value.
            var use_ccm2_io = Parts.UseCcm2IO;

            // Header entries like this have a factory that returns null and no target elements;
            // they act as grouping nodes, and their content sits in Items.
            var useParts = new SettingItem(AbstractSettingDialog_SettingType.FRCHeader, LM.GetResource(LM.String.Need460),
                                           () => null,
                                           null, !use_ccm2_io);

            // The panel receives the _projectEnvironment cached at construction, not the value of
            // _project.ProjectEnvironment at the time the factory runs.
            useParts.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.FRCUseOFUnauthorizedParts, LM.GetResource(LM.String.Need461),
                                               () => new UseOFUnauthorizedPartsPanel(_projectEnvironment),
                                               UseOFUnauthorizedPartsPanel.FRCCheckTypesStatic.Formats("audit-setting-partly"),
                                               !use_ccm2_io));

            // The audit group is appended last, after the three entries from the initializer.
            items.Add(useParts);

            return items;
        }

        /// <summary>
        /// Builds the schematic node's list; the entry order here sets the order of its children.
        /// </summary>
        private List<SettingItem> _create_schematic_setting_items(bool is_community)
        {
            // The last two entries take is_community as their trailing flag; the others in this
            // initializer pass none.
            var items = new List<SettingItem>()
            {
                new SettingItem(AbstractSettingDialog_SettingType.ProjectDesign, LM.GetResource(LM.String.Need1089This_SystemSettingDialog_SettingItem_ProjectSetting),
                                () => new ProjectDesignSettingPanel(_project.ParentWindow, _project.ProjectEnvironment),
                                ProjectDesignSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.DefaultColor, LM.GetResource(LM.String.Need89This_SystemSettingDialog_SettingItem_ColorSetting),
                                () => new ColorSettingPanel(_project.ParentWindow, _project.SchematicEnvironment, EditType.Schematic, false),
                                ColorSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.Memo, LM.GetResource(LM.String.Need554This_SystemSettingDialog_SettingItem_MemoLayerSetting),
                                () => new MemoLayerSettingPanel(_project.ParentWindow, _project),
                                MemoLayerSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.SchematicDrawPriority, LM.GetResource(LM.String.Need1047_SystemSettingDialog_SettingItem_SchematicDrawPriority_SettingPanel_SetTitle),
                                () => new SchematicDrawPrioritySettingPanel(_project.ParentWindow, _project.SchematicEnvironment, EditType.Schematic),
                                SchematicDrawPrioritySettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.Mode, LM.GetResource(LM.String.Need585This_SystemSettingDialog_SettingItem_ModeSetting),
                                () => new SchematicModeSettingPanel(_project.ParentWindow, _project.SchematicEnvironment, EditType.Schematic),
                                SchematicModeSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.Grid, LM.GetResource(LM.String.Need467This_SystemSettingDialog_SettingItem_GridSetting),
                                () => new SchematicGridSettingPanel(_project.ParentWindow, _project.SchematicEnvironment, EditType.Schematic),
                                SchematicGridSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.EditableBom, LM.GetResource(LM.String.Need332_SystemSettingDialog_SettingItem_EditableBomSetting),
                                () => new EditableBomSettingPanel(_project.ParentWindow, _project.ProjectEnvironment.EditableBomSetting, _project.ProjectPath, Renrano.Type.EditType.Bom),
                                EditableBomSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.DisplayAttributeSetting, LM.GetResource(LM.String.Need45This_SystemSettingDialog_SettingItem_DisplayAttributeSetting),
                                () => new DisplayAttributeSettingPanel(_project.ProjectEnvironment.DisplayAttributeSetting, true, _project.ProjectPath),
                                DisplayAttributeSettingPanel.TargetElements_static, is_community),
                new SettingItem(AbstractSettingDialog_SettingType.ConditionalAttributeUpdateSetting, LM.GetResource(LM.String.Need96This_SystemSettingDialog_SettingItem_Text_ConditionalAttributeUpdateSettingPanel),
                                () => new ConditionalAttributeUpdateSettingPanel(_project.ProjectEnvironment.ConditionalAttributeUpdateSetting),
                                ConditionalAttributeUpdateSettingPanel.TargetElements_static, is_community)
            };

            //excel bom 窟
            {
                // One value drives the header and all three of its children, so they share the
                // same flag, which is the negation of EnableExcelBom.
                var visible = !GlobalFlag.Instance.EnableExcelBom;

                // Another grouping header: the null factory and null targets mean it has no panel
                // of its own.
                var excel_bom_node = new SettingItem(AbstractSettingDialog_SettingType.CustomReportHeader, LM.GetResource(LM.String.Need1040),
                                                     () => null,
                                                     null, visible);

                // SafetyGetModel is called inside the lambda, so the revision history model is
                // fetched from the project environment when the panel is created, not when the
                // list is built.
                excel_bom_node.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.RevisionHistory, LM.GetResource(LM.String.Need1078),
                                                         () => new RevisionHistoryPanel(_project, _project.ProjectEnvironment.SafetyGetModel<RevisionHistorySettingModel>(SettingModelKey.SettingModelRevisionHistory)),
                                                         RevisionHistoryPanel.TargetElements_static, visible));
                // Follows the same deferred pattern, with the board info model read under its own
                // SettingModelKey.
                excel_bom_node.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.BoardInfo, LM.GetResource(LM.String.Need1038),
                                                         () => new BoardInfoPanel(_project, _project.ProjectEnvironment.SafetyGetModel<BoardInfoSettingModel>(SettingModelKey.SettingModelBoardInfo)),
                                                         BoardInfoPanel.TargetElements_static, visible));
                // The keyword mapping model is read the same way; this is the third and last child
                // of the Excel BOM header.
                excel_bom_node.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.KeywordAttributeMapping, LM.GetResource(LM.String.Need1060),
                                                         () => new KeywordAttributeMappingPanel(_project, _project.ProjectEnvironment.SafetyGetModel<KeywordAttributeMappingSettingModel>(SettingModelKey.SettingModelKeywordAttributeMapping)),
                                                         KeywordAttributeMappingPanel.TargetElements_static, visible));

                items.Add(excel_bom_node);
            }

            // Unlike the other headers here, this rule-check entry has a real panel factory and
            // target elements.
            var scheamticRuleSetting = new SettingItem(AbstractSettingDialog_SettingType.SCHRuleCheckHeader, LM.GetResource(LM.String.Need987This_SystemSettingDialog_SettingItemText_SCH_RULECHECK_SETTING),
                                                       () => new SCHRuleCheckSettingPanel(_project),
                                                       SCHRuleCheckSettingPanel.TargetElements_static);
            items.Add(scheamticRuleSetting);

            // Grouping header with no trailing flag argument; its six rule children are added
            // below in display order.
            var rule = new SettingItem(AbstractSettingDialog_SettingType.SOLDAFENHeader, LM.GetResource(LM.String.Need425This_SystemSettingDialog_SettingItem_DRCCheckSetting),
                                       () => null,
                                       null);
            // The first three children build their target lists from RCNameTypes_static.Formats
            // with the same StringTable string; the pin matrix, voltage and bus entries use
            // TargetElements_static instead.
            rule.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.SOLDAFENDuplication, LM.GetResource(LM.String.Need422This_SystemSettingDialog_SettingItem_GeneralErrorSetting),
                                           () => new DuplicationSettingPanel(_project.ParentWindow, _project.ProjectEnvironment), DuplicationSettingPanel.RCNameTypes_static.Formats(StringTable.GetString(129320))));
            rule.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.SOLDAFENInconsistent, LM.GetResource(LM.String.Need419This_SystemSettingDialog_SettingItem_InconsistentSetting),
                                           () => new InconsistentSettingPanel(_project.ParentWindow, _project.ProjectEnvironment), InconsistentSettingPanel.RCNameTypes_static.Formats(StringTable.GetString(129320))));
            rule.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.SOLDAFENUndefined, LM.GetResource(LM.String.Need421This_SystemSettingDialog_SettingItem_UndefinedSetting),
                                           () => new UndefinedSettingPanel(_project.ParentWindow, _project.ProjectEnvironment), UndefinedSettingPanel.RCNameTypes_static.Formats(StringTable.GetString(129320))));
            rule.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PinMatrix, LM.GetResource(LM.String.Need423This_SystemSettingDialog_SettingItem_PinMatrixSetting),
                                           () => new PinMatrixSettingPanel(_project.ParentWindow, _project.ProjectEnvironment), PinMatrixSettingPanel.TargetElements_static));
            rule.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.AllowableVoltage, LM.GetResource(LM.String.Need416This_SystemSettingDialog_SettingItem_AllowableVoltageSetting),
                                           () => new AllowableVoltageSettingPanel(_project.ParentWindow, _project.ProjectEnvironment), AllowableVoltageSettingPanel.TargetElements_static));
            // Only the bus rule panel receives the project manager in addition to the window and
            // environment.
            rule.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.BusRuleSetting, LM.GetResource(LM.String.Need418This_SystemSettingDialog_SettingItem_BusRuleSetting),
                                           () => new BusRuleSettingPanel(_project.ParentWindow, _project, _project.ProjectEnvironment), BusRuleSettingPanel.TargetElements_static));
            items.Add(rule);

            // Header and its four children all pass is_community as the trailing flag.
            var schematicRuleDrcPcb = new SettingItem(AbstractSettingDialog_SettingType.DRCHeader, LM.GetResource(LM.String.Need296This_SystemSettingDialog_SettingItem_PCBDRCCheckSetting),
                                                      () => null,
                                                      null, is_community);

            //享日笈
            schematicRuleDrcPcb.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.Library, LM.GetResource(LM.String.Need514This_SystemSettingDialog_SettingItem_LibrarySetting),
                                                          () => new LibrarySettingPanel(_project.ParentWindow, _project.ProjectEnvironment, _project.SchematicEnvironment.Unit), LibrarySettingPanel.RCNameTypes_static.Formats("drcpcb"), is_community));
            schematicRuleDrcPcb.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.DRCClearance, LM.GetResource(LM.String.Need83),
                                                          () => new ClearanceSettingPanel(_project.ParentWindow, _project.ProjectEnvironment, _project.SchematicEnvironment.Unit), ClearanceSettingPanel.RCNameTypes_static.Formats("drcpcb"), is_community));
            schematicRuleDrcPcb.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.DRCDistance, LM.GetResource(LM.String.Need291This_SystemSettingDialog_SbuSettingItem_SensitivitySetting),
                                                          () => new DistanceSettingPanel(_project.ParentWindow, _project.ProjectEnvironment, _project.SchematicEnvironment.Unit), DistanceSettingPanel.RCNameTypes_static.Formats("drcpcb"), is_community));
            // The direction panel takes no unit, and its targets use the StringTable string rather
            // than "drcpcb".
            schematicRuleDrcPcb.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.DRCPCBDirection, LM.GetResource(LM.String.Need680),
                                                          () => new DRCPCBDirectionSettingPanel(_project.ParentWindow, _project.ProjectEnvironment), DRCPCBDirectionSettingPanel.RCNameTypes_static.Formats(StringTable.GetString(129320)), is_community));
            items.Add(schematicRuleDrcPcb);

            //PCB源報
            items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBDirection, LM.GetResource(LM.String.Need1069This_SystemSetting_SettingItme_PCBProfileInfo),
                                      () => new PCBDirectionSettingPanel(_project), PCBDirectionSettingPanel.TargetElements_static));
            // The returned order is the initializer's nine entries, then the Excel BOM group, rule
            // check, the SOLDAFEN group, the DRC group and PCB direction.
            return items;
        }

        /// <summary>
        /// Turns one PCB or panel document into a tree node whose label is the document name and
        /// whose path is DocumentPath; OnEdited later uses that path to find the identifier to
        /// flag.
        /// </summary>
        private CategoryItem _create_pcb_setting_items(IPCBDataCore pcb, CategoryItem.CategoryEditType category)
        {
            // Read per document, separately from the value read in CreateCategorygItems.
            var is_community = Renrano.Utility.Const.ApplicationRole.IsCommunity();

            // The lambda captures pcb, category and is_community, so the list is built for this
            // one document whenever the node asks for it.
            return new CategoryItem(category, pcb.DoucmentName, pcb.DocumentPath,
                                    () => _create_pcb_setting_list(pcb, category, is_community));
        }

        /// <summary>
        /// Shared by PCBs and panels; category alone decides whether the BOM and netlist entries
        /// are included.
        /// </summary>
        private List<SettingItem> _create_pcb_setting_list(IPCBDataCore pcb, CategoryItem.CategoryEditType category, bool is_community)
        {
            // Nine common entries; most panels receive the document and its Environment, while the
            // mode panel gets the parent window through the IDataCoreBase cast.
            var items = new List<SettingItem>()
            {
                new SettingItem(AbstractSettingDialog_SettingType.PCBDesign, LM.GetResource(LM.String.Need1089This_SystemSettingDialog_SettingItem_ProjectSetting),
                                () => new PCBDesignSettingPanel(pcb, pcb.Environment, EditType.PCB),
                                PCBDesignSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.PCBOpacity, LM.GetResource(LM.String.Need1074),
                                () => new PCBOpacitySettingPanel(pcb),
                                PCBOpacitySettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.PCBCanvas, LM.GetResource(LM.String.Need679),
                                () => new PCBCanvasSettingPanel(pcb, pcb.Environment),
                                PCBCanvasSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.PCBLayer, LM.GetResource(LM.String.Need701),
                                () => new PCBLayerSettingPanel(pcb, pcb.Environment, true),
                                PCBLayerSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.PCBVisibleLayer, LM.GetResource(LM.String.Need705),
                                () => new PCBVisibleLayerSettingPanel(pcb, pcb.Environment),
                                PCBVisibleLayerSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.PCBLibrary, LM.GetResource(LM.String.Need1070),
                                () => new PCBLibrarySettingPanel(pcb.Environment.PCBLibrarySetting, pcb),
                                PCBLibrarySettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.PCBRouting, LM.GetResource(LM.String.Need1072),
                                () => new PCBRoutingSettingPanel(pcb),
                                PCBRoutingSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.Mode, LM.GetResource(LM.String.Need585This_SystemSettingDialog_SettingItem_ModeSetting),
                                () => new PCBModeSettingPanel(((IDataCoreBase)pcb).ParentWindow, pcb.Environment, EditType.PCB),
                                PCBModeSettingPanel.TargetElements_static),
                new SettingItem(AbstractSettingDialog_SettingType.PCBGrid, LM.GetResource(LM.String.Need467This_SystemSettingDialog_SettingItem_GridSetting),
                                () => new PCBGridSettingPanel(pcb, pcb.Environment),
                                PCBGridSettingPanel.TargetElements_static),
            };

            // Only PCB documents get an editable BOM entry; panels skip it.
            if (category == CategoryItem.CategoryEditType.PCB)
            {
                items.Add(new SettingItem(AbstractSettingDialog_SettingType.EditableBom, LM.GetResource(LM.String.Need332_SystemSettingDialog_SettingItem_EditableBomSetting),
                                          () => new EditableBomSettingPanel(((IDataCoreBase)pcb).ParentWindow, pcb.Environment.EditableBomSetting, pcb.DocumentPath, EditType.PCBBOM),
                                          EditableBomSettingPanel.TargetElements_static));
            }

            // The false argument and the document path differ from the schematic version, which
            // passes true and the project path.
            items.Add(new SettingItem(AbstractSettingDialog_SettingType.DisplayAttributeSetting, LM.GetResource(LM.String.Need45This_SystemSettingDialog_SettingItem_DisplayAttributeSetting),
                                      () => new DisplayAttributeSettingPanel(pcb.Environment.DisplayAttributeSetting, false, pcb.DocumentPath),
                                      DisplayAttributeSettingPanel.TargetElements_static, is_community));

            // Output group for this document; its children are added below in order.
            var output = new SettingItem(AbstractSettingDialog_SettingType.PCBExportHeader, LM.GetResource(LM.String.Need431),
                                         () => null,
                                         null);

            output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBPrint, LM.GetResource(LM.String.Need1071),
                                             () => new PCBPrintSettingPanel(pcb),
                                             PCBPrintSettingPanel.TargetElements_static));

            // Netlist and reverse netlist entries exist only for PCB documents.
            if (category == CategoryItem.CategoryEditType.PCB)
            {
                // Unlike the other entries, this panel is built and initialized while the list is
                // built, and its factory returns that same instance on every call.
                var netlist = new PCBNetlistSettingPanel();
                // Initialize runs before TargetElements is read on the next statement, so the
                // target list comes from the initialized instance rather than a static list.
                netlist.Initialize(pcb.Environment.NetlistSetting);
                output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PCBNetlist, LM.GetResource(LM.String.Need613),
                                                 () => netlist,
                                                 netlist.TargetElements));

                // Follows the same eager pattern, using ReverseNetlistSetting; its entry also
                // takes is_community as the trailing flag.
                var reverse_netlist = new ReverseNetlistSettingPanel();
                reverse_netlist.Initialize(pcb.Environment.ReverseNetlistSetting);
                output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.ReverseNetlist, LM.GetResource(LM.String.Need949),
                                                 () => reverse_netlist,
                                                 reverse_netlist.TargetElements, is_community));
            }

            // Odb, IPC, Gerber, NC drill, drill chart and part coordinate entries are added for
            // both categories, after any netlist entries.
            output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.Odb, LM.GetResource(LM.String.Need634),
                                             () => new OdbSettingPanel(pcb),
                                             OdbSettingPanel.TargetElements_static));
            output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.IPC, LM.GetResource(LM.String.Need490),
                                             () => new IPCSettingPanel(pcb),
                                             IPCSettingPanel.TargetElements_static));
            output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.Gerber, LM.GetResource(LM.String.Need1058),
                                             () => new GerberSettingPanel(pcb),
                                             GerberSettingPanel.TargetElements_static));
            output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.NCDrill, LM.GetResource(LM.String.Need1064),
                                             () => new NCDrillSettingPanel(pcb),
                                             NCDrillSettingPanel.TargetElements_static));
            output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.NCDrillChart, LM.GetResource(LM.String.Need1065),
                                             () => new NCDrillChartSettingPanel(pcb),
                                             NCDrillChartSettingPanel.TargetElements_static));
            output.Items.Add(new SettingItem(AbstractSettingDialog_SettingType.PartCoordinate, LM.GetResource(LM.String.Need1068),
                                             () => new PartCoordinateSettingPanel(pcb),
                                             PartCoordinateSettingPanel.TargetElements_static));

            items.Add(output);

            // For a panel the list has the nine common entries, display attributes and the output
            // group; a PCB additionally gets the BOM entry and two netlist outputs.
            return items;
        }

        #region private
        /// <summary>
        /// Called by both constructors; it replaces any earlier project and snapshots both
        /// environments from it.
        /// </summary>
        protected void _initalize(IProjectManager project)
        {
            _project = project;
            // This field and _projectEnvironment hold the references read here; most factories
            // read _project's properties afresh when they run.
            _schEnvironment = _project.SchematicEnvironment;
            _projectEnvironment = _project.ProjectEnvironment;
        }
        #endregion

        #region IProjectSettingDialog 鮫猟

        /// <summary>
        /// The explicit interface implementation forwards both get and set to base.DialogResult, so
        /// callers that go through IDialog see the same nullable result as the dialog itself,
        /// including null before any result is set.
        /// </summary>
        Boolean? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion

    }
}
