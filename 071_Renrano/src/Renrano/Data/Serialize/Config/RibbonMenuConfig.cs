/*
 * Builds the default menu as a tree of Menu nodes and returns it from the GetDefaultMenu override
 * of ConfigSupportSerializableMenu. AddHeader on the root creates eight top-level headers, and
 * AddHeader(System.LM.Menus.Group) on each of them creates its groups. AddItem, called on a group
 * or on an entry returned by an earlier AddItem, hangs commands and sub-commands beneath it.
 * Nothing is read from outside and no branch is taken, so every call builds a tree of the same
 * shape on a new Menu object. The inner brace blocks only scope locals such as item and header.
 * Which local receives an AddItem result decides which parent the following calls extend.
 */
using Renrano.Type;
using System.Linq;
using static System.LM;
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// DataContractSerializer writes this Name and Namespace and expects them when reading data
    /// back. Changing either means data written under the old values no longer maps to this class.
    /// </summary>
    [DataContract(Name = "RibbonMenuConfig", Namespace = "http://schema.vendor.example/2011")]
    public class RibbonMenuConfig : ConfigSupportSerializableMenu
    {
        /// <summary>
        /// Builds a fresh root on each call instead of returning a shared instance. The tree goes
        /// at most five levels below the root, for example: root, first header, its fourth group,
        /// MetalVia, Manhattan, then CrossTypeMetalConnect. In this method every AddItem made
        /// directly on a group passes two or three boolean flags, and every AddItem made on an
        /// existing entry passes none.
        /// </summary>
        public override Menu GetDefaultMenu()
        {
            // Top-level headers added to this menu become the ribbon tabs. Each tab then receives
            // its groups through AddHeader(System.LM.Menus.Group).
            var menu = new Menu();

            {
                // First top-level header. Its nine groups are attached in the order of the blocks
                // and chained calls below, ending with the Image group. headerTab stays in scope
                // across the whole block so that each group can be added to it.
                var headerTab = menu.AddHeader(System.LM.Menus.ToBeReal);

                {
                    // The group's single entry is Select, created with the flags true, true.
                    // Because item holds the AddItem result and not the group, the twelve calls
                    // that follow nest under Select instead of becoming its siblings in the group.
                    var item = headerTab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Select, true, true);

                    item.AddItem(CommandIdentify.SelectAll);
                    // SelectSeparator_ is added here and again below under the same parent, so one
                    // child list can hold the same command id several times. Code that looks
                    // entries up by id cannot expect a single match.
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.PolySelect);
                    item.AddItem(CommandIdentify.ShapeSearch);
                    item.AddItem(CommandIdentify.PinSelect);
                    item.AddItem(CommandIdentify.RefuseHileSelected);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.Move);
                    item.AddItem(CommandIdentify.Rotate);
                    item.AddItem(CommandIdentify.HMirror);
                    item.AddItem(CommandIdentify.VMirror);
                    item.AddItem(CommandIdentify.Resize);
                }

                {
                    // Draw is the only entry of its group and passes three true flags. Its
                    // children follow in call order, with SelectSeparator_ entries between runs of
                    // commands.
                    var item = headerTab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Draw, true, true, true);

                    item.AddItem(CommandIdentify.LineDraw);
                    item.AddItem(CommandIdentify.PolyLineDraw);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.Arc);
                    item.AddItem(CommandIdentify.Arc2Point);
                    item.AddItem(CommandIdentify.Arc3Point);
                    item.AddItem(CommandIdentify.Circle);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.Rectangle);
                    item.AddItem(CommandIdentify.Rectangle45);
                    item.AddItem(CommandIdentify.RectangleFree);
                    item.AddItem(CommandIdentify.Polygon);
                    item.AddItem(CommandIdentify.FixedAreaPolygon);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.Text);
                    // pin keeps the Others entry so that RoundPin and RoundSquarePin nest one
                    // level deeper. The next call goes back to item, so the following separator
                    // and CustomDraw become children of Draw placed after Others, not children of
                    // Others.
                    var pin = item.AddItem(CommandIdentify.Others);

                    pin.AddItem(CommandIdentify.RoundPin);
                    pin.AddItem(CommandIdentify.RoundSquarePin);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.CustomDraw);
                }

                {
                    // There is no single parent entry here. Both pattern commands are added
                    // straight to the group as siblings, each with all three flags true, and
                    // nothing nests under them.
                    var item = headerTab.AddHeader(System.LM.Menus.Group);
                    item.AddItem(CommandIdentify.PasteFromPatterns, true, true, true);
                    item.AddItem(CommandIdentify.RegistrateToPatterns, true, true, true);
                }

                {
                    // header is kept in its own variable because this group gets two top-level
                    // entries, Metal_FanCopper and later MetalVia. The calls on item and on
                    // viaItem fill their separate subtrees.
                    var header = headerTab.AddHeader(System.LM.Menus.Group);
                    // Metal_FanCopper passes true, false, true, unlike the all-true flags on Draw.
                    // Flags are chosen one entry at a time throughout this method, so a copied
                    // call carries the original's flags.
                    var item = header.AddItem(CommandIdentify.Metal_FanCopper, true, false, true);

                    item.AddItem(CommandIdentify.Metal_UnfilledRC);
                    item.AddItem(CommandIdentify.SelectSeparator_);

                    // subItem1 takes the three Metal_AutoJudge children. The braces around them
                    // declare nothing and only show the nesting.
                    var subItem1 = item.AddItem(CommandIdentify.Metal_AutoJudge);
                    {
                        subItem1.AddItem(CommandIdentify.Metal_AutoJudge_Net);
                        subItem1.AddItem(CommandIdentify.Metal_AutoJudge_Component);
                        subItem1.AddItem(CommandIdentify.Metal_AutoJudge_DGnd);
                    }

                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.PumpingMetalSelect);
                    item.AddItem(CommandIdentify.VerticalExtraction);

                    item.AddItem(CommandIdentify.MetalAssign);
                    item.AddItem(CommandIdentify.MasterNetAssign);

                    // Others appears again here under Metal_FanCopper, as it already does under
                    // Draw, so the same id sits under two different parents. pumpingMenu holds its
                    // two pumping children.
                    var pumpingMenu = item.AddItem(CommandIdentify.Others);

                    pumpingMenu.AddItem(CommandIdentify.ShapePumping);
                    pumpingMenu.AddItem(CommandIdentify.VerticalPumping);

                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.MetalFavorites);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.MetalPattern);

                    // MetalVia is added on header, not on item, so it becomes a sibling of
                    // Metal_FanCopper in the same group and gets the same three flags.
                    var viaItem = header.AddItem(CommandIdentify.MetalVia, true, false, true);

                    viaItem.AddItem(CommandIdentify.ViaPlace);
                    viaItem.AddItem(CommandIdentify.SelectSeparator_);
                    viaItem.AddItem(CommandIdentify.ViaStackPlace);
                    viaItem.AddItem(CommandIdentify.ViaStackEdit);
                    viaItem.AddItem(CommandIdentify.ViaSelect);
                    viaItem.AddItem(CommandIdentify.ViaAssign);
                    viaItem.AddItem(CommandIdentify.ViaNetAssign);

                    // Manhattan sits under MetalVia and holds three connect entries, at the
                    // deepest level this method builds.
                    var manhattan = viaItem.AddItem(CommandIdentify.Manhattan);

                    manhattan.AddItem(CommandIdentify.CrossTypeMetalConnect);
                    manhattan.AddItem(CommandIdentify.LShapeTypeMetalConnect);
                    manhattan.AddItem(CommandIdentify.StitchingMetalConnect);

                    viaItem.AddItem(CommandIdentify.SelectSeparator_);
                    viaItem.AddItem(CommandIdentify.ViaFavorites);
                    viaItem.AddItem(CommandIdentify.SelectSeparator_);

                    // ViaArrayEx and the ViaMenu entry after it each take two children. Both come
                    // after the third SelectSeparator_ added directly under MetalVia.
                    var viaArrayExMenu = viaItem.AddItem(CommandIdentify.ViaArrayEx);

                    viaArrayExMenu.AddItem(CommandIdentify.ViaArray);
                    viaArrayExMenu.AddItem(CommandIdentify.ViaArrayMCM);

                    var viaMenu = viaItem.AddItem(CommandIdentify.ViaMenu);

                    viaMenu.AddItem(CommandIdentify.RoundVia);
                    viaMenu.AddItem(CommandIdentify.RectVia);
                }

                // A group holding only Marker. With no children to add, the chained call discards
                // the returned entry.
                headerTab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Marker, true, true, true);

                {
                    // Only the first entry here passes three true flags. PhysicalRestrictChange
                    // and PhysicalRestrict pass false, false, true.
                    var headerItem = headerTab.AddHeader(System.LM.Menus.Group);
                    headerItem.AddItem(CommandIdentify.PhysicalInformationView, true, true, true);
                    headerItem.AddItem(CommandIdentify.PhysicalRestrictChange, false, false, true);
                    headerItem.AddItem(CommandIdentify.PhysicalRestrict, false, false, true);
                }

                {
                    // Symbol and the Picture block below follow the same shape as Select and Draw:
                    // one flagged entry per group, with unflagged children.
                    var item = headerTab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Symbol, true, true, true);

                    item.AddItem(CommandIdentify.SelectSymbol);
                    item.AddItem(CommandIdentify.EditSymbol);
                }

                {
                    var item = headerTab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Picture, true, true, true);
                    item.AddItem(CommandIdentify.Photo);
                    item.AddItem(CommandIdentify.PhotoAssign);
                    item.AddItem(CommandIdentify.PhotoRelease);
                }

                // Image closes the first header as a single-entry group without children.
                headerTab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Image, true, true, true);
            }

            {
                // Second top-level header, held in tab2. Most of its groups are either one chained
                // entry or a block of flagged siblings without children.
                var tab2 = menu.AddHeader(System.LM.Menus.ConstDesign);
                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    // MasterSet is added here with true, true and again under the Settin header
                    // with true, true, false. The tree therefore holds this id twice, with
                    // different flags.
                    item.AddItem(CommandIdentify.MasterSet, true, true);
                    item.AddItem(CommandIdentify.NewBlankMasterSet, true, true, true);
                    item.AddItem(CommandIdentify.NewMultiLayerMasterSet, true, false, true);
                    item.AddItem(CommandIdentify.NewMasterSet, true, false, true);
                    item.AddItem(CommandIdentify.AndPLacementFromNL, true, false, true);
                    item.AddItem(CommandIdentify.ArrayPlacement, true, true, true);
                }

                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Layout, true, true, true);

                {
                    // Every entry in this group and in the next one passes only two flags, both
                    // false.
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.MassProduction, false, false);
                    item.AddItem(CommandIdentify.MassProductionReservation, false, false);
                    item.AddItem(CommandIdentify.PossibleInstanceList, false, false);
                    item.AddItem(CommandIdentify.BlendChange, false, false);
                    item.AddItem(CommandIdentify.OverlapChange, false, false);
                    item.AddItem(CommandIdentify.MasterInstanceShow, false, false);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.GuardRingPlacement, false, false);
                    item.AddItem(CommandIdentify.GuardRingAdjust, false, false);
                    item.AddItem(CommandIdentify.GuardRingCompress, false, false);
                    item.AddItem(CommandIdentify.GuardRingDelete, false, false);
                    item.AddItem(CommandIdentify.GuardRingReshape, false, false);
                    item.AddItem(CommandIdentify.GuardRingMerge, false, false);
                }

                // 原点
                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.LocalOrigin, false, false);
                    item.AddItem(CommandIdentify.ChildMasterMultiPackOriginDelete, false, false);
                    item.AddItem(CommandIdentify.OriginMove, false, false);
                    item.AddItem(CommandIdentify.OriginReset, false, false);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    // The first three entries pass false, false, true, and AlignmentMarkDelete
                    // passes only two flags.
                    item.AddItem(CommandIdentify.MarkingSelect, false, false, true);
                    item.AddItem(CommandIdentify.FourPointAlignmentSelect, false, false, true);
                    item.AddItem(CommandIdentify.TwoPointAlignmentSelect, false, false, true);
                    item.AddItem(CommandIdentify.AlignmentMarkDelete, false, false);
                }

                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.UnitSet, true, true, true);
                // BumpArray and BumpEdit each get their own group with true, true, false, while
                // UnitSet above passes all true.
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.BumpArray, true, true, false);
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.BumpEdit, true, true, false);

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.NodePlacement, true, false, true);
                    item.AddItem(CommandIdentify.NodeNetCreate, true, false, true);
                    item.AddItem(CommandIdentify.NodeDelete, true, false, true);
                }

                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.ABAssign, true, true, true);
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.PinUsageList, true, true, true);

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    // These three entries pass two flags, true, false.
                    item.AddItem(CommandIdentify.WireBond, true, false);
                    item.AddItem(CommandIdentify.PinCreate, true, false);
                    item.AddItem(CommandIdentify.PinViewMode, true, false);
                }

                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.NetList, true, true, true);
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.PinBoxAdjust, true, true, false);
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.PinChange, true, true, false);
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.PinExchange, true, true, false);
                // In this run of single-entry groups, LibraryPinAssign is the only one that passes
                // two flags instead of three.
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.LibraryPinAssign, true, false);

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.NetHighlight, true, false, true);
                    item.AddItem(CommandIdentify.NetColorSetting, true, false, true);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.SetInvalidArea3D, true, false, true);

                    {
                        // The inner braces limit subItem to this block. InvalidAreaMetalType is a
                        // flagged sibling of SetInvalidArea3D and holds two children, and
                        // EnableCapacitancePri follows it in the group.
                        var subItem = item.AddItem(CommandIdentify.InvalidAreaMetalType, true, false, true);

                        subItem.AddItem(CommandIdentify.EnableMetalDisable);
                        subItem.AddItem(CommandIdentify.MetalOrViaType);
                    }

                    item.AddItem(CommandIdentify.EnableCapacitancePri, true, false, true);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.DoubleMetalViaConstraints_constraints1, true, true, true);
                    item.AddItem(CommandIdentify.AntennaJudgeParameter_constraints1, true, true, true);
                    item.AddItem(CommandIdentify.RelativeVoltageSetting_constraints1, true, true, true);
                    item.AddItem(CommandIdentify.DoubleMetalViaDeviceUsageConstraints_constraints1, true, false, true);
                    item.AddItem(CommandIdentify.PropertyCopy, true, false, true);

                    // PropertyTemplate is the only entry in this group with children. template
                    // holds PropertyTemplateSave, PropertyTemplateLoad and PropertyTemplateDelete,
                    // in that order.
                    var template = item.AddItem(CommandIdentify.PropertyTemplate, true, false, true);

                    template.AddItem(CommandIdentify.PropertyTemplateSave);
                    template.AddItem(CommandIdentify.PropertyTemplateLoad);
                    template.AddItem(CommandIdentify.PropertyTemplateDelete);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.DesignCheck, false, false, true);
                    item.AddItem(CommandIdentify.DesignCheckResult, false, false, true);
                    item.AddItem(CommandIdentify.DesignCheckClear, false, false, true);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    // The report entries pass three explicit false flags, while others such as
                    // RulerDisplay pass only two. When editing, keep each call's argument count as
                    // written.
                    item.AddItem(CommandIdentify.ReportPin, false, false, false);
                    item.AddItem(CommandIdentify.ReportNet, false, false, false);
                    item.AddItem(CommandIdentify.ReportComponent, false, false, false);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    // Four sibling entries (Assign, Change, Select and Release) each hold three
                    // children ending in _Single, _Array and _All, in that order.
                    var assign = item.AddItem(CommandIdentify.ChildMasterMultiPackAssign, true, false, true);

                    assign.AddItem(CommandIdentify.ChildMasterMultiPackAssign_Single);
                    assign.AddItem(CommandIdentify.ChildMasterMultiPackAssign_Array);
                    assign.AddItem(CommandIdentify.ChildMasterMultiPackAssign_All);

                    var change = item.AddItem(CommandIdentify.ChildMasterMultiPackChange, true, false, true);

                    change.AddItem(CommandIdentify.ChildMasterMultiPackChange_Single);
                    change.AddItem(CommandIdentify.ChildMasterMultiPackChange_Array);
                    change.AddItem(CommandIdentify.ChildMasterMultiPackChange_All);

                    var select = item.AddItem(CommandIdentify.ChildMasterMultiPackSelect, true, false, true);

                    select.AddItem(CommandIdentify.ChildMasterMultiPackSelect_Single);
                    select.AddItem(CommandIdentify.ChildMasterMultiPackSelect_Array);
                    select.AddItem(CommandIdentify.ChildMasterMultiPackSelect_All);

                    var release = item.AddItem(CommandIdentify.ChildMasterMultiPackRelease, true, false, true);

                    release.AddItem(CommandIdentify.ChildMasterMultiPackRelease_Single);
                    release.AddItem(CommandIdentify.ChildMasterMultiPackRelease_Array);
                    release.AddItem(CommandIdentify.ChildMasterMultiPackRelease_All);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.SerifCreate, false, false, true);
                    item.AddItem(CommandIdentify.SerifCreateAndResetRoutePort, false, false, true);
                    item.AddItem(CommandIdentify.SerifDelete, false, false, true);
                    item.AddItem(CommandIdentify.SerifSplit, false, false, false);
                    item.AddItem(CommandIdentify.SerifRegularization, false, false, false);
                }

                {
                    // ScriptList holds nine script entries, then a SelectSeparator_, then
                    // ExpandTask and ScriptToScriptTask.
                    var item = tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.ScriptList, true, true, true);

                    item.AddItem(CommandIdentify.ScriptDefault);
                    item.AddItem(CommandIdentify.ScriptStart);
                    item.AddItem(CommandIdentify.ScriptRestart);
                    item.AddItem(CommandIdentify.ScriptRecord);
                    item.AddItem(CommandIdentify.ScriptSetup);
                    item.AddItem(CommandIdentify.ScriptRecordStetup);
                    item.AddItem(CommandIdentify.BatchProcess);
                    item.AddItem(CommandIdentify.ScriptTurnOff);
                    item.AddItem(CommandIdentify.ScriptRecordControl);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.ExpandTask);
                    item.AddItem(CommandIdentify.ScriptToScriptTask);
                }

                {
                    var item = tab2.AddHeader(System.LM.Menus.Group);

                    // LayerOperation holds four children. The five layer entries after it are
                    // flagged siblings without children.
                    var layerOperation = item.AddItem(CommandIdentify.LayerOperation, true, false, true);

                    layerOperation.AddItem(CommandIdentify.LayerAnd);
                    layerOperation.AddItem(CommandIdentify.LayerOr);
                    layerOperation.AddItem(CommandIdentify.LayerXor);
                    layerOperation.AddItem(CommandIdentify.LayerNot);

                    item.AddItem(CommandIdentify.LayerGrow, true, false, true);
                    item.AddItem(CommandIdentify.LayerShrink, true, false, true);
                    item.AddItem(CommandIdentify.LayerMerge, true, false, true);
                    item.AddItem(CommandIdentify.LayerSplit, true, false, true);
                    item.AddItem(CommandIdentify.LayerCopy, true, false, true);
                }

                // View3D passes true, false, false here, and the Settin header adds it again with
                // all flags true.
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.View3D, true, false, false);
                tab2.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.DynamicRoundVia, true, true, true);
            }

            {
                // Third header, Data, gets one group with three entries. Save is the only one with
                // false as its third flag.
                var tab = menu.AddHeader(System.LM.Menus.Data);
                var header = tab.AddHeader(System.LM.Menus.Group);

                header.AddItem(CommandIdentify.Save, true, true, false);
                header.AddItem(CommandIdentify.OpenHistory, true, true, true);
                header.AddItem(CommandIdentify.OpenDiaglog, true, true, true);
            }

            {
                var tab = menu.AddHeader(System.LM.Menus.File);

                {
                    var header = tab.AddHeader(System.LM.Menus.Group);

                    // Export and Import are siblings in one group and mirror each other: a setting
                    // entry and a history entry, a SelectSeparator_, then five format entries in
                    // the same order.
                    var exportItem = header.AddItem(CommandIdentify.Export, true, true, true);

                    exportItem.AddItem(CommandIdentify.ExportSetting);
                    exportItem.AddItem(CommandIdentify.ExportHistory);
                    exportItem.AddItem(CommandIdentify.SelectSeparator_);
                    exportItem.AddItem(CommandIdentify.ExportGerber);
                    exportItem.AddItem(CommandIdentify.ExportCSV);
                    exportItem.AddItem(CommandIdentify.ExportDxf);
                    exportItem.AddItem(CommandIdentify.ExportGds);
                    exportItem.AddItem(CommandIdentify.ExportOasis);

                    var importItem = header.AddItem(CommandIdentify.Import, true, true, true);

                    importItem.AddItem(CommandIdentify.ImportSetting);
                    importItem.AddItem(CommandIdentify.ImportHistory);
                    importItem.AddItem(CommandIdentify.SelectSeparator_);
                    importItem.AddItem(CommandIdentify.ImportGerber);
                    importItem.AddItem(CommandIdentify.ImportCSV);
                    importItem.AddItem(CommandIdentify.ImportDxf);
                    importItem.AddItem(CommandIdentify.ImportGds);
                    importItem.AddItem(CommandIdentify.ImportOasis);
                }

                {
                    var header = tab.AddHeader(System.LM.Menus.Group);

                    header.AddItem(CommandIdentify.FilePath, true, true, true);
                    header.AddItem(CommandIdentify.Print, true, true, true);
                }

                {
                    // DeviceGenerator holds TorusGen and InductorGen, and inductor holds five more
                    // entries one level deeper.
                    var item = tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.DeviceGenerator, true, true, true);

                    item.AddItem(CommandIdentify.TorusGen);

                    var inductor = item.AddItem(CommandIdentify.InductorGen);

                    inductor.AddItem(CommandIdentify.InductorGenSquare);
                    inductor.AddItem(CommandIdentify.InductorGenOctagon);
                    inductor.AddItem(CommandIdentify.InductorGenCircle);
                    inductor.AddItem(CommandIdentify.InductorGenSymmetric);
                    inductor.AddItem(CommandIdentify.InductorGenDifferential);
                }

                {
                    var item = tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.UnitConvert, true, true, true);

                    item.AddItem(CommandIdentify.UnitMm);
                    item.AddItem(CommandIdentify.UnitInch);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.UnitUserDefined);
                }

                {
                    // Platform lists four entries, then a SelectSeparator_, then SymbolDefinition.
                    var item = tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Platform, true, true, true);

                    item.AddItem(CommandIdentify.Device);
                    item.AddItem(CommandIdentify.Metal);
                    item.AddItem(CommandIdentify.Via);
                    item.AddItem(CommandIdentify.Blockage);
                    item.AddItem(CommandIdentify.SelectSeparator_);
                    item.AddItem(CommandIdentify.SymbolDefinition);
                }

                {
                    var header = tab.AddHeader(System.LM.Menus.Group);

                    header.AddItem(CommandIdentify.Workspace, true, false, true);
                    header.AddItem(CommandIdentify.AcceleratorUse, true, false, true);
                }

                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.ConvertDB2File, true, true, true);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.ConvertFile2DB, true, true, true);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.OARead, true, true, true);

                {
                    var item = tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.Convert3D, true, true, true);

                    item.AddItem(CommandIdentify.Convert3DStep);
                    item.AddItem(CommandIdentify.Convert3DStl);
                    item.AddItem(CommandIdentify.Convert3DVrml);
                }

                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.LibraryManager, true, true, true);

                {
                    var header = tab.AddHeader(System.LM.Menus.Group);

                    header.AddItem(CommandIdentify.MetalLibrary, true, true, true);
                    // ComponentLibrary is added here and again as a single-entry group under the
                    // Settin header, both times with all flags true.
                    header.AddItem(CommandIdentify.ComponentLibrary, true, true, true);
                }
            }

            {
                // The Analysis header gets only one group, so the chained call keeps just the
                // group and never names the header.
                var header = menu.AddHeader(System.LM.Menus.Analysis).AddHeader(System.LM.Menus.Group);

                header.AddItem(CommandIdentify.AnalysisRun, true, true, false);
                header.AddItem(CommandIdentify.AnalysisSetting, true, true, true);
                header.AddItem(CommandIdentify.AnalysisResult, true, true, true);
                header.AddItem(CommandIdentify.AnalysisReport, true, true, true);
            }

            {
                // Verification uses the same single-group pattern with eight entries. The three
                // rule entries pass true, false, true.
                var header = menu.AddHeader(System.LM.Menus.Verification).AddHeader(System.LM.Menus.Group);

                header.AddItem(CommandIdentify.VerifyRun, true, true, false);
                header.AddItem(CommandIdentify.VerifySetting, true, true, true);
                header.AddItem(CommandIdentify.VerifyResult, true, true, true);
                header.AddItem(CommandIdentify.VerifyRuleLoad, true, false, true);
                header.AddItem(CommandIdentify.VerifyRuleSave, true, false, true);
                header.AddItem(CommandIdentify.VerifyRuleEdit, true, false, true);
                header.AddItem(CommandIdentify.VerifyErrorList, true, true, true);
                header.AddItem(CommandIdentify.VerifyReport, true, true, true);
            }

            {
                var tab = menu.AddHeader(System.LM.Menus.Display);

                {
                    var header = tab.AddHeader(System.LM.Menus.Group);

                    // LayerSet passes only two flags, and MetalTransparency ends with false. The
                    // other three entries pass all true.
                    header.AddItem(CommandIdentify.LayerSet, true, true);
                    header.AddItem(CommandIdentify.MetalHide, true, true, true);
                    header.AddItem(CommandIdentify.MetalShape, true, true, true);
                    header.AddItem(CommandIdentify.MetalColor, true, true, true);
                    header.AddItem(CommandIdentify.MetalTransparency, true, true, false);
                }

                {
                    var header = tab.AddHeader(System.LM.Menus.Group);

                    header.AddItem(CommandIdentify.AmmenityColor, true, false, true);
                    header.AddItem(CommandIdentify.ShieldRegionDisplay, true, false, true);
                    header.AddItem(CommandIdentify.ShieldRegionColor, true, false, true);
                }

                // RulerDisplay, and GridDisplay below, are each a lone two-flag entry in a group
                // of its own.
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.RulerDisplay, false, false);

                {
                    var item = tab.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.PointDisplayData, false, false);
                    item.AddItem(CommandIdentify.PointDisplayWindow, false, false);
                }

                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.GridDisplay, false, false);

                {
                    var item = tab.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.ScaleSetVia, false, false, true);
                    item.AddItem(CommandIdentify.ScaleSetPin, false, false, true);
                    item.AddItem(CommandIdentify.ScaleSetOthers, false, false, true);
                    item.AddItem(CommandIdentify.ViewMagnification, false, false);
                }

                {
                    var item = tab.AddHeader(System.LM.Menus.Group);

                    // ViewZoomIn, ViewZoomOut and ViewFit pass all true, while ViewPan and
                    // ViewRefresh pass true, false, true.
                    item.AddItem(CommandIdentify.ViewZoomIn, true, true, true);
                    item.AddItem(CommandIdentify.ViewZoomOut, true, true, true);
                    item.AddItem(CommandIdentify.ViewFit, true, true, true);
                    item.AddItem(CommandIdentify.ViewPan, true, false, true);
                    item.AddItem(CommandIdentify.ViewRefresh, true, false, true);
                }

                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.ViewSetting, true, true, true);
            }

            {
                // Last top-level header. Its first eight groups hold one entry each, and three of
                // them (MasterSet, View3D and ComponentLibrary) repeat ids already placed under
                // earlier headers.
                var tab = menu.AddHeader(System.LM.Menus.Settin);

                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.MasterSet, true, true, false);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.View3D, true, true, true);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.QuickSearch, true, true, true);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.ComponentLibrary, true, true, true);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.MasterSetClose, true, true, true);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.CrossProbe, true, true, true);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.CrossProbeSetting, true, true, true);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.DesignInformation, true, true, true);

                {
                    // Twelve entries share this group. All pass false, false, true except
                    // GroupRelease, which ends with false.
                    var item = tab.AddHeader(System.LM.Menus.Group);

                    item.AddItem(CommandIdentify.Cancel, false, false, true);
                    item.AddItem(CommandIdentify.Undo, false, false, true);
                    item.AddItem(CommandIdentify.Redo, false, false, true);
                    item.AddItem(CommandIdentify.Delete, false, false, true);
                    item.AddItem(CommandIdentify.Cut, false, false, true);
                    item.AddItem(CommandIdentify.Copy, false, false, true);
                    item.AddItem(CommandIdentify.Paste, false, false, true);
                    item.AddItem(CommandIdentify.Duplicate, false, false, true);
                    item.AddItem(CommandIdentify.GroupCreate, false, false, true);
                    item.AddItem(CommandIdentify.GroupRelease, false, false, false);
                    item.AddItem(CommandIdentify.Measure, false, false, true);
                    item.AddItem(CommandIdentify.Find, false, false, true);
                }

                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.PointOperation, true, true, true);
                // OptionProperty, OptionArchive and OptionTools end with false, unlike
                // PointOperation above.
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.OptionProperty, true, true, false);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.OptionArchive, true, true, false);
                tab.AddHeader(System.LM.Menus.Group).AddItem(CommandIdentify.OptionTools, true, true, false);
            }

            // The root is returned only after every header and entry has been attached. This
            // object keeps no reference to it.
            return menu;
        }
    }
}
