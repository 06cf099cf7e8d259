/*
 * Converts a parsed PollEx S-expression tree into PCB data held by an IPCBDataCore. Import is the
 * entry point: it resets every per-run collection, builds the warning dialog and default text
 * styles, checks the unit, then runs the import steps in a fixed order under a progress navigator.
 * The Parse helpers below each turn one node into a single shape, area or list of shapes. They
 * read layerMap and turretDb, so they are only meaningful once Import has assigned those fields.
 * Problems found along the way go into MsDialog as rows instead of stopping the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using static Renrano.Command.MainFrame.PollEx.PollExObjects;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Interface;

namespace Renrano.Command.MainFrame.PollEx {
    public partial class ImportPollExCommand : IDisposable {
        /// <summary>
        /// Target data core; its Environment supplies the mode settings, display unit and layer
        /// settings used during the import.
        /// </summary>
        IPCBDataCore dataCore;

        SexpsParserNode rootNode;

        /// <summary>
        /// Turret table keyed by turret id; every Parse helper takes its stroke width or copper
        /// radius from outer_size of the item found at the node's turret_id.
        /// </summary>
        TurretDB turretDb;
        TextStyleDB textStyleDb;

        List<string> padNames;
        /// <summary>
        /// Maps a PollEx layer id to a Pair whose Type1 becomes SharedLayer and whose Type2 is the
        /// layer-type string that ParseArea dispatches on; any node whose layer_id is not a key is
        /// skipped by returning null.
        /// </summary>
        Dictionary<int, Pair<int, string>> layerMap;
        Dictionary<int, string> fontNames;
        List<FootPrint> footPrints;
        Dictionary<string, int> footPrintIndexByName;
        List<FootPrint> importedFootPrints;
        Dictionary<int, Pair<bool, List<PadStack>>> padStackGroups;
        List<ViaStack> viaStacks;
        Dictionary<int, PadConnectionInfo> ThermalSettingsByTurret;
        Dictionary<Polygon, Pair<RoundPad, PadConnectionInfo>> AntiPadOwners;
        string defaultFontName;
        bool createCopper;
        bool createTeardrop;
        Dictionary<int, List<Pair<string, Polygon>>> ShapesByLayer;
        List<Polygon> polygons;

        /// <summary>
        /// One-shot warning flags, cleared at the start of each Import run.
        /// </summary>
        bool noClearanceWarned, nonPlatedWarned;

        List<int> deferredIds;

        /// <summary>
        /// Text styles copied from the FootPrint and Text mode settings of the environment when
        /// Import starts.
        /// </summary>
        TextStyleItem defaultTextStyle;
        TextStyleItem alternateTextStyle;

        /// <summary>
        /// Collects warning or error rows during Import; it is public so the caller can show it
        /// after Import returns.
        /// </summary>
        public IMessageListDialog MsDialog;

        public ImportPollExCommand() {

        }

        /// <summary>
        /// Runs one full import and returns true when the unit step succeeds and all steps have
        /// run, or false when it fails, in which case MsDialog holds a single error message. All
        /// collections are recreated here, so one instance can import again, though each call
        /// discards what the previous run built.
        /// </summary>
        public bool Import(IPCBDataCore core, SexpsParserNode the_root_node, Dictionary<int, Pair<int, string>> the_layers_list, string font_name, bool create_copper, bool create_teardrop) {

            dataCore = core;
            layerMap = the_layers_list;
            rootNode = the_root_node;
            fontNames = new Dictionary<int, string>();

            turretDb = new TurretDB();
            textStyleDb = new TextStyleDB();

            padNames = new List<string>();
            footPrintIndexByName = new Dictionary<string, int>();

            importedFootPrints = new List<FootPrint>();
            footPrints = new List<FootPrint>();

            padStackGroups = new Dictionary<int, Pair<bool, List<PadStack>>>();
            viaStacks = new List<ViaStack>();

            ThermalSettingsByTurret = new Dictionary<int, PadConnectionInfo>();
            AntiPadOwners = new Dictionary<Polygon, Pair<RoundPad, PadConnectionInfo>>();

            ShapesByLayer = new Dictionary<int, List<Pair<string, Polygon>>>();
            polygons = new List<Polygon>();

            deferredIds = new List<int>();

            // The dialog is created before any step runs so that every step, including ParseArea,
            // can add rows to it.
            MsDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Information);

            MsDialog.TopMessage = LM.GetResource(LM.Message.Mes_PollExImportWarnings);
            MsDialog.ResetColumns();
            // The first column gets NaN as its width and the other two a fixed width of 76.
            MsDialog.AddColumn(LM.GetResource(ResourceStrings.LookupString(17012)), Double.NaN);
            MsDialog.AddColumn(LM.GetResource(ResourceStrings.LookupString(17005)), 76);
            MsDialog.AddColumn(LM.GetResource(ResourceStrings.LookupString(16993)), 76);

            var fpModeSetting = dataCore.Environment.GetModeSetting(PCBItemType.FootPrint);
            defaultTextStyle = new TextStyleItem() {
                name = fpModeSetting.SharedFont,
                width = fpModeSetting.SharedWidth,
                height = fpModeSetting.SharedHeight,
                thickness = fpModeSetting.SharedTextThickness,
                space = fpModeSetting.SharedPitch
            };

            var textModeSetting = dataCore.Environment.GetModeSetting(PCBItemType.Text);
            alternateTextStyle = new TextStyleItem() {
                name = textModeSetting.SharedFont,
                width = textModeSetting.SharedWidth,
                height = textModeSetting.SharedHeight,
                thickness = textModeSetting.SharedTextThickness,
                space = textModeSetting.SharedPitch
            };

            defaultFontName = font_name;
            createCopper = create_copper;
            createTeardrop = create_teardrop;

            noClearanceWarned = false;
            nonPlatedWarned = false;

            // The navigator is disposed when the block ends, on both the success and the failure
            // path.
            using (var nav = ProgressNavigator.CreateNavigator()) {

                nav.CurrentStep = 0.0;

                // When the unit cannot be applied, none of the import steps run.
                if (ApplyUnitAndDisableTearDrops()) {
                    LoadLayersAndFonts();
                    ImportTurrets();
                    ImportTextStyles();
                    ImportDataItems();

                    nav.CurrentStep = 0.05;

                    // Each sub-navigator covers the range up to the next fraction (0.1, 0.15, 0.3,
                    // 0.6, 0.9), so progress only rises; new steps have to keep that ascending
                    // order.
                    using (nav.CreateSubNavigator(0.1, 100)) {
                        ImportPollEx();
                    }
                    using (nav.CreateSubNavigator(0.15, 100)) {
                        ImportVias();
                    }

                    using (nav.CreateSubNavigator(0.3, 100)) {
                        ImportFootprints();
                    }
                    using (nav.CreateSubNavigator(0.6, 100)) {
                        Import2();
                    }
                    using (nav.CreateSubNavigator(0.9, 100)) {
                        ImportSheets();
                    }

                    // These two steps run after every sub-navigated step, outside any progress
                    // range, just before progress is set to 1.0.
                    ImportVias2();
                    CheckFootPrintNames();

                    nav.CurrentStep = 1.0;

                    return true;
                } else {
                    // Replaces the warning dialog built above, so after a failed unit check the
                    // caller sees only this error row.
                    MsDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Error);
                    MsDialog.AddMessage(new string[] { Renrano_.Message(LM.Message.Mes_PollExImportUnrecognizedUnit) });
                }
            }

            return false;
        }

        /// <summary>
        /// Converts a "line" node into a Line for a round turret or a filled rectangle Polygon for
        /// a square turret; returns null for other node names, unmapped layers, other turret types
        /// or a rectangle with empty area.
        /// </summary>
        AbstractData ParseLine(SexpsParserNode node) {
            if (!node.nodeName.Equals("line")) {
                return null;
            }

            int layer = Convert.ToInt32(node.getAttributeValue("layer_id"));
            if (!layerMap.Keys.Contains(layer)) {
                return null;
            }

            int turret = Convert.ToInt32(node.getAttributeValue("turret_id"));
            TurretItem target_turret_item = turretDb.getItemAtId(turret);
            long width = target_turret_item.outer_size;

            // A round turret draws a plain stroked line whose width is the turret's outer size.
            if (target_turret_item.type == TURRETTYPE.TURRETTYPE_CIR) {
                long x1 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("start_x")));
                long y1 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("start_y")));

                long x2 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("end_x")));
                long y2 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("end_y")));

                return new Line(x1, y1, x2, y2, LineType.Solid, width, layerMap[layer].Type1, layerMap[layer].Type2);
            } else if (target_turret_item.type == TURRETTYPE.TURRETTYPE_SQR) {

                long x1 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("start_x")));
                long y1 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("start_y")));
                long x2 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("end_x")));
                long y2 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("end_y")));
                // A square turret needs square ends, so the line is built as a rectangle extended
                // by half a width at each end; for example, if DiagonalEx yields 100 for
                // (0,0)-(100,0) and width is 10, lineLength is 110 and the corners are
                // (-5,5),(105,5),(105,-5),(-5,-5). width / 2 is integer division, so an odd width
                // of 7 uses 3.
                long lineLength = Renrano.Utility.Math.Instance.DiagonalEx(x1, y1, x2, y2) + width;
                long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(x1, y1, x2, y2);

                Polygon polygon = new Polygon(layerMap[layer].Type1, layerMap[layer].Type2);

                polygon.SharedPathVertexes.Add(new LinePathVertex(-width / 2, width / 2));
                polygon.SharedPathVertexes.Add(new LinePathVertex(lineLength - width / 2, width / 2));
                polygon.SharedPathVertexes.Add(new LinePathVertex(lineLength - width / 2, -width / 2));
                polygon.SharedPathVertexes.Add(new LinePathVertex(-width / 2, -width / 2));
                // The rectangle is built along the x axis around the origin and rotated about the
                // origin, so rotation has to come before Move; moving first would swing the shape
                // around the origin instead of around the start point.
                polygon.Rotate(default(PointL), angle, false);

                polygon.Move(x1, y1);
                // Returns null for a degenerate rectangle so that callers only receive shapes with
                // area.
                if (polygon.GetArea().IsEmpty == false) {
                    return polygon;
                } else {
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Converts a "polyline_path" node into an Arc, or into a Circle when the path closes on
        /// itself; the turret's outer size becomes the stroke width.
        /// </summary>
        AbstractData ParseArc(SexpsParserNode node) {
            if (!node.nodeName.Equals("polyline_path")) {
                return null;
            }

            int layer = Convert.ToInt32(node.getAttributeValue("layer_id"));
            if (!layerMap.Keys.Contains(layer)) {
                return null;
            }

            int turret = Convert.ToInt32(node.getAttributeValue("turret_id"));
            TurretItem target_turret_item = turretDb.getItemAtId(turret);
            long width = target_turret_item.outer_size;
            long radius = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(16904))));

            // Only the exact value "up" sets this flag; any other value gives false.
            bool is_a_side_up = node.getAttributeValue("a_side") == "up";

            long start_x = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("start_x")));
            long start_y = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("start_y")));

            long end_x = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("end_x")));
            long end_y = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("end_y")));

            long center_x = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(16860))));
            long center_y = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(16854))));

            // Equal start and end points mean a full turn, which is stored as a Circle around the
            // same center and radius.
            if (start_x == end_x && start_y == end_y) {
                return new Circle(center_x, center_y, radius, LineType.Solid, width, layerMap[layer].Type1, layerMap[layer].Type2);
            } else {
                return new Renrano.Data.PCB.Arc(center_x, center_y, radius, start_x, start_y, end_x, end_y, LineType.Solid, width, is_a_side_up, layerMap[layer].Type1, layerMap[layer].Type2);
            }
        }

        /// <summary>
        /// Converts a "rout_zone" node into a round Polygon whose diameter equals the turret's
        /// outer size, centered on the node's point.
        /// </summary>
        Polygon ParseRoundPolygon(SexpsParserNode node) {
            if (!node.nodeName.Equals("rout_zone")) {
                return null;
            }

            int layer = Convert.ToInt32(node.getAttributeValue("layer_id"));
            if (!layerMap.Keys.Contains(layer)) {
                return null;
            }

            int turret = Convert.ToInt32(node.getAttributeValue("turret_id"));
            TurretItem target_turret_item = turretDb.getItemAtId(turret);
            long width = target_turret_item.outer_size;

            // A turret without positive size would give a zero-radius shape, so the node is
            // dropped.
            if (width < 1) {
                return null;
            }

            long width_pathvertex = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("x")));
            long y_pathvertex = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(16814))));
            List<AbstractPathVertex> pathVertexes = new List<AbstractPathVertex>();

            // One arc vertex that starts and ends at the same point makes a closed circle; for
            // example, a point of (100,50) with width 20 gives radius 10 about (100,50), starting
            // and ending at (90,50).
            pathVertexes.Add(new ArcPathVertex(width_pathvertex, y_pathvertex, width / 2, width_pathvertex - width / 2, y_pathvertex, width_pathvertex - width / 2, y_pathvertex, true));


            Polygon polygon = new Polygon();
            polygon.SharedLayer = layerMap[layer].Type1;
            polygon.SharedLayerType = layerMap[layer].Type2;
            polygon.PathVertexes.AddRange(pathVertexes);

            return polygon;
        }

        /// <summary>
        /// Converts a "circle" node into a Circle with radius diameter / 2 (integer division, so an
        /// odd diameter loses one unit) and the turret's outer size as stroke width.
        /// </summary>
        Circle ParseCircle(SexpsParserNode node) {
            if (!node.nodeName.Equals("circle")) {
                return null;
            }

            int layer = Convert.ToInt32(node.getAttributeValue("layer_id"));
            if (!layerMap.Keys.Contains(layer)) {
                return null;
            }

            int turret = Convert.ToInt32(node.getAttributeValue("turret_id"));
            long width = turretDb.getItemAtId(turret).outer_size;

            long diameter = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("diameter")));

            long x = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("x")));
            long y = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("y")));

            return new Circle(x, y, diameter / 2, LineType.Solid, width, layerMap[layer].Type1, layerMap[layer].Type2);
        }

        /// <summary>
        /// Converts a "static_shape" or "clearance" node into a polygon-based area, choosing the
        /// area type from the layer type string; returns null for other node names, unmapped
        /// layers, no usable vertices or an empty area.
        /// </summary>
        AbstractVoid ParseArea(SexpsParserNode node, bool is_pad = false) {

            if (!node.nodeName.Equals("static_shape") && !node.nodeName.Equals("clearance")) {
                return null;
            }

            int layer = Convert.ToInt32(node.getAttributeValue("layer_id"));
            if (!layerMap.Keys.Contains(layer)) {
                return null;
            }

            // -1 marks "not read yet" so that only the first turret_way or arc_path child decides
            // the copper radius; later children's turrets are ignored.
            long copperRadius = -1;
            List<AbstractPathVertex> pathVertexes = new List<AbstractPathVertex>();

            foreach (var child_node in node.children) {
                // Children with any other name are skipped and add no vertex.
                if (child_node.nodeName.Equals("turret_way") || child_node.nodeName.Equals("arc_path")) {

                    if (copperRadius == -1) {
                        int turret = Convert.ToInt32(child_node.getAttributeValue("turret_id"));
                        copperRadius = turretDb.getItemAtId(turret).outer_size;
                    }

                    if (child_node.nodeName.Equals("turret_way")) {
                        long x = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue("x")));
                        long y = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue("y")));

                        pathVertexes.Add(new LinePathVertex(x, y));
                    } else if (child_node.nodeName.Equals("arc_path")) {

                        long radius = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue(ResourceStrings.LookupString(16681))));

                        bool isUpSide = child_node.getAttributeValue("a_side") == "up";
                        long x1 = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue("x")));
                        long y1 = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue("y")));
                        long x2 = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue(ResourceStrings.LookupString(16669))));
                        long y2 = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue(ResourceStrings.LookupString(16658))));
                        long x3 = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue(ResourceStrings.LookupString(16651))));
                        long y3 = PollExUtility.UnitConv(Convert.ToDouble(child_node.getAttributeValue(ResourceStrings.LookupString(16645))));
                        // The third point (x3, y3) is passed first to ArcPathVertex, followed by
                        // the radius, the (x, y) point, the second point and the side flag.
                        pathVertexes.Add(new ArcPathVertex(x3, y3, radius, x1, y1, x2, y2, isUpSide));
                    }
                }
            }

            // For pads the radius is negated before the StaticCopper is built; with no path
            // children it stays -1 and becomes 1, but the empty vertex list skips the copper step
            // anyway.
            if (is_pad) {
                copperRadius = -copperRadius;
            }

            // With a nonzero radius the raw path is replaced by the outline that StaticCopper
            // computes for it; a zero-size turret keeps the raw path unchanged.
            if (copperRadius != 0 && pathVertexes.Any()) {
                StaticCopper copper = new StaticCopper("", copperRadius, 0, 0, true, layerMap[layer].Type1);
                copper.SharedPathVertexes.AddRange(pathVertexes);
                pathVertexes.Clear();

                var outline = copper.GetOutlineSegmentPathVertexs();
                if (outline.Type1 != null) {
                    pathVertexes.AddRange(outline.Type1);
                }

                // When String_.IsEmpty reports the rebuilt vertex list as empty, an error row
                // naming the layer and the copper's center in the display unit is added; the empty
                // list then makes the method return null further down.
                if (String_.IsEmpty(pathVertexes)) {
                    string position = string.Format(ResourceStrings.LookupString(16639),
                        Long_.Conversion(copper.CenterPoint().X, dataCore.Environment.Unit),
                        Long_.Conversion(copper.CenterPoint().Y, dataCore.Environment.Unit));
                    var physicalLayer = dataCore.Environment.LayerSetting.GetPhysicalLayer(layerMap[layer].Type1);
                    string layerText = string.Format(ResourceStrings.LookupString(16618), physicalLayer.SharedName, layerMap[layer].Type2);

                    var row = new Renrano.Utility.Dialog.MessageListDialog.RowArgs();
                    row.CaptionType = MessageCaptionType.Error;
                    row.Messages = new string[] { Renrano_.Message(LM.Message.Mes_PollExImportWrongPolygonDefinition), layerText, position };
                    MsDialog.AddMessage(row);
                }
            }

            if (pathVertexes.Any()) {
                Polygon polygon = new Polygon();
                polygon.PathVertexes.AddRange(pathVertexes);
                // The area check runs once here on a plain Polygon, before the type is chosen, so
                // every returned area type has non-empty area.
                if (polygon.GetArea().IsEmpty) {
                    return null;
                }
                // Known layer types map to specific area classes; each copy gets the same layer,
                // layer type and vertices as the plain polygon.
                if (layerMap[layer].Type2.Equals("Restrict")) {
                    ComponentRestrictedArea cr_area = new ComponentRestrictedArea();
                    cr_area.SharedLayer = layerMap[layer].Type1;
                    cr_area.SharedLayerType = layerMap[layer].Type2;
                    cr_area.SharedPathVertexes.AddRange(pathVertexes);
                    return cr_area;
                } else if (layerMap[layer].Type2.Equals("NoDrillArea")) {
                    DrillRestrictedArea d_area = new DrillRestrictedArea();
                    d_area.SharedLayer = layerMap[layer].Type1;
                    d_area.SharedLayerType = layerMap[layer].Type2;
                    d_area.SharedPathVertexes.AddRange(pathVertexes);
                    return d_area;
                } else if (layerMap[layer].Type2.Equals("NoRouteArea")) {
                    RouteRestrictedArea nr_area = new RouteRestrictedArea();
                    nr_area.SharedLayer = layerMap[layer].Type1;
                    nr_area.SharedLayerType = layerMap[layer].Type2;
                    nr_area.SharedPathVertexes.AddRange(pathVertexes);
                    return nr_area;
                } else if (layerMap[layer].Type2.Equals("Height")) {
                    HeightLimitArea h_area = new HeightLimitArea();
                    h_area.SharedLayer = layerMap[layer].Type1;
                    h_area.SharedLayerType = layerMap[layer].Type2;
                    h_area.SharedPathVertexes.AddRange(pathVertexes);
                    return h_area;
                } else if (layerMap[layer].Type2.Equals("DRCZone")) {
                    DesignRuleArea d_area = new DesignRuleArea();
                    d_area.SharedLayer = layerMap[layer].Type1;
                    d_area.SharedLayerType = layerMap[layer].Type2;
                    d_area.SharedPathVertexes.AddRange(pathVertexes);
                    // Design-rule areas get diagonal fill and assembly areas cross fill; the other
                    // area types keep their default fill.
                    d_area.SharedFilledType = FilledType.Fdiagonal;
                    return d_area;
                } else if (layerMap[layer].Type2.Equals("AssemblyOutline")) {
                    AssemblyArea a_area = new AssemblyArea();
                    a_area.SharedLayer = layerMap[layer].Type1;
                    a_area.SharedLayerType = layerMap[layer].Type2;
                    a_area.SharedPathVertexes.AddRange(pathVertexes);
                    a_area.SharedFilledType = FilledType.Cross;
                    return a_area;
                } else {
                    // Any layer type not matched above falls back to the plain polygon used for
                    // the area check.
                    polygon.SharedLayer = layerMap[layer].Type1;
                    polygon.SharedLayerType = layerMap[layer].Type2;
                    return polygon;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects the Line, Polygon, Arc or Circle shapes built from the "line" and
        /// "polyline_path" children of an "etch" node; returns null when the node is not "etch" or
        /// its layer is unmapped, and otherwise a list that may be empty. Each child's own layer_id
        /// is checked again by ParseLine or ParseArc, and children they reject are left out.
        /// </summary>
        List<AbstractData> ParseItems(SexpsParserNode node) {
            if (!node.nodeName.Equals("etch")) {
                return null;
            }

            int layer = Convert.ToInt32(node.getAttributeValue("layer_id"));
            if (!layerMap.Keys.Contains(layer)) {
                return null;
            }

            List<AbstractData> pollExRules = new List<AbstractData>();

            foreach (var child_node in node.children) {
                if (child_node.nodeName.Equals("line")) {
                    AbstractData data = ParseLine(child_node);
                    if (data != null) {
                        pollExRules.Add(data);
                    }
                } else if (child_node.nodeName.Equals("polyline_path")) {
                    AbstractData data = ParseArc(child_node);
                    if (data != null) {
                        pollExRules.Add(data);
                    }
                }
            }

            return pollExRules;
        }
    }
}
