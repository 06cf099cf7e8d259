/*
 * Fills a PCB footprint from the nodes of a UL XML footprint. A layer map is built first from the
 * document's layer styles. Graphics, pins and polygons are then looked up in that map to pick or
 * skip them, and each is turned into a PCB object added to the footprint. Pad stacks come with
 * either a converted drill or a round one made from the hole size. Later passes add assembly
 * areas, recentre the footprint, add auto dimensions and a reference text, and snap pad stack
 * positions to whole multiples of 1,000,000. Every created object takes its ID from the shared
 * nextID counter, and warnings are collected as bits in warningFlags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PCB = Renrano.Data.PCB;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// Converter of UL Library (with .XML) format.
    /// </summary>
    public partial class ULConverter : IDisposable
    {
        #region Private Method

        /// <summary>
        /// Initialize of LayerInterconverter;
        /// </summary>
        /// <param name="document"></param>
        private void InitializeLayerMap(ULXmlDocument document)
        {
            // The map is keyed by layer style name and holds the layer number (Type1), the layer
            // type string (Type2) and a usable flag (Type3). It must be built before IsUsableLayer
            // or any polygon conversion runs, since those index it by the node's layer name.
            layerMap = new Utility.Collection.SafetyDictionary<string, Utility.Pair<int, string, bool>>();

            foreach (ULXmlNode_LayerStyle layerStyle in document.LayerStyles)
            {
                // Every style starts with its usable flag set to true, and IsUsableLayer reads
                // that flag.
                layerMap.Add(layerStyle.Name, new Utility.Pair<int, string, bool>(layerStyle.Layer, layerStyle.LayerType, true));
            }
        }

        private bool IsUsableLayer(string layerName)
        {
            // ContainsKey is tested first, so a layer name missing from the map gives false
            // without reading the indexer. A known name gives whatever its Type3 flag holds.
            return layerMap.ContainsKey(layerName) && layerMap[layerName].Type3;
        }

        private void AddFootPrintGraphics(ULXmlDocument document, ULXmlNode_PCBFootPrint footPrintNode, PCB.FootPrint footPrint)
        {
            // Each child is dispatched by its runtime type through pattern matching. Child types
            // with no matching case fall to default and add nothing.
            foreach (IULXmlNode_IFootPrintChild child in footPrintNode.Childs)
            {
                switch (child)
                {
                    case ULXmlNode_PCBPolygon polygonNode:
                        {
                            // Unlike lines, arcs and texts, polygons are not excluded on
                            // COMPONENT_OUTLINE or TOP_GLUE. Only the usable-layer test applies to
                            // them.
                            if (IsUsableLayer(polygonNode.Layer))
                            {
                                PCB.AbstractVoid area = ConvertPolygon(polygonNode);
                                // ConvertPolygon can give null, and a null result is dropped
                                // rather than added.
                                if (area != null)
                                {
                                    footPrint.SharedInnerObjects.Add(area);
                                }
                            }

                            break;
                        }
                    case ULXmlNode_PCBLine lineNode:
                        {
                            // Here continue moves on to the next child of the foreach. Lines on
                            // COMPONENT_OUTLINE or TOP_GLUE are skipped even when those layers are
                            // in the map and usable.
                            if (!IsUsableLayer(lineNode.Layer) || lineNode.Layer == "COMPONENT_OUTLINE" || lineNode.Layer == "TOP_GLUE") {
                                continue;
                            }

                            PCB.Line pcbLine = CreatePcbLine(lineNode);
                            if (pcbLine != null) {
                                footPrint.SharedInnerObjects.Add(pcbLine);
                            }

                            break;
                        }
                    case ULXmlNode_PCBArc arcNode:
                        {
                            // Arcs use the same layer filter as lines.
                            if (!IsUsableLayer(arcNode.Layer) || arcNode.Layer == "COMPONENT_OUTLINE" || arcNode.Layer == "TOP_GLUE") {
                                continue;
                            }

                            PCB.Arc pcbArc = ConvertArc(arcNode);
                            if (pcbArc != null) {
                                footPrint.SharedInnerObjects.Add(pcbArc);
                            }

                            break;
                        }
                    case ULXmlNode_PCBText textNode:
                        {
                            // && binds tighter than ||, so this reads as (unusable and not
                            // PCB_DESIGNER_DATA) or COMPONENT_OUTLINE or TOP_GLUE. For example, a
                            // text on PCB_DESIGNER_DATA is kept even when that layer is absent
                            // from the map.
                            if (!IsUsableLayer(textNode.Layer) && textNode.Layer != "PCB_DESIGNER_DATA" || textNode.Layer == "COMPONENT_OUTLINE" || textNode.Layer == "TOP_GLUE")
                            {
                                continue;
                            }

                            // Text conversion also receives the document, and a null result skips
                            // the text.
                            PCB.Text pcbText = ConvertText(document, textNode);
                            if (pcbText == null) {
                                continue;
                            }

                            footPrint.SharedInnerObjects.Add(pcbText);

                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Create UL-ATTRIBUTE for Renrano.
        /// </summary>
        /// <returns></returns>
        private PCB.AttributeText CreateReferenceAttribute()
        {
            // These are the fixed settings of the reference attribute. Sizes go through Mm2Du, so
            // 1.5 mm and 0.2 mm become DU values. The position is left at 0,0 here and is set
            // later by AddReferenceText.
            string fontName = "Default";
            string attributeName = Type.DefinitionedAttribute.Reference.ToString();
            string designator = "Designator";
            long height = Utility.Converter.UnitConverterD.Mm2Du(1.5);
            long width = Utility.Converter.UnitConverterD.Mm2Du(1.5);
            long borderWidth = Utility.Converter.UnitConverterD.Mm2Du(0.2);
            long outlineWidth = Utility.Converter.UnitConverterD.Mm2Du(0.2);
            int pointX = 0;
            int pointY = 0;
            int layer = 0;
            bool isMirror = false;
            bool isVisible = true;
            Type.Align align = Type.Align.MiddleCenter;
            int angle = 1;
            // The "{PartName}" content stays only when no designator prefix is found for the
            // footprint in AddReferenceText.
            string content = "{PartName}";

            // Takes a new ID from nextID on every call.
            PCB.AttributeText result = new PCB.AttributeText(nextID++, attributeName, designator, fontName, isVisible, pointX, pointY, width, height, layer, outlineWidth, isMirror, false, default(bool), Type.TextType.Outline, borderWidth, align, angle, content);

            return result;
        }

        /// <summary>
        /// Make PadStack from UL PadStyle which has common padShape..
        /// </summary>
        /// <param name="padStyle"></param>
        /// <returns></returns>
        private PCB.PadStack CreateThroughHolePadStack(ULXmlNode_PCBPadStyle padStyle)
        {
            // Every new object takes the next ID from nextID, so IDs depend on the order objects are
            // created.
            PCB.PadStack padStack = new PCB.PadStack(0L, 0L);
            // The pad stack takes its ID before its pads and drill are converted.
            padStack.ID = nextID++;
            padStack.NetName = string.Empty;

            foreach (ULXmlNode_PCBPadShape padShape in padStyle.PadShapes)
            {
                // The true argument marks these pads as through-hole. Each pad gets the stack as
                // its parent before it is added.
                PCB.AbstractPad abstractPad = ConvertPad(padShape, true);
                abstractPad.ParentData = padStack;
                padStack.SharedInnerObjects.Add(abstractPad);
            }
            // Pads on layers 1 and 255 with type "CopperConductor" are taken as top and back pads.
            // Either may be null, and both are passed on to drill creation.
            PCB.AbstractPad topPad = padStack.GetPad(1, "CopperConductor");
            PCB.AbstractPad backPad = padStack.GetPad(255, "CopperConductor");

            PCB.AbstractDrill abstractDrill;
            // An explicit hole shape is converted as it is. Without one, a round drill is built
            // from the style's hole size.
            if (padStyle.HoleShape != null)
            {
                abstractDrill = ConvertDrill(padStyle.HoleShape, padStyle.Plated, topPad, backPad);
            }
            else
            {
                abstractDrill = CreateRoundDrill(padStyle, topPad, backPad);
            }
            // The drill is parented to the stack and added after all pads.
            abstractDrill.ParentData = padStack;
            padStack.SharedInnerObjects.Add(abstractDrill);

            return padStack;
        }

        /// <summary>
        /// Make PadStack from UL PadStyle which has no common padShape.
        /// </summary>
        /// <param name="padStyle"></param>
        /// <returns></returns>
        private PCB.PadStack CreateSmdPadStack(ULXmlNode_PCBPadStyle padStyle)
        {
            // This matches the through-hole path, except that pads are converted with false and no
            // drill is added.
            PCB.PadStack padStack = new PCB.PadStack(0L, 0L);
            padStack.ID = nextID++;
            padStack.NetName = string.Empty;

            foreach (ULXmlNode_PCBPadShape padShape in padStyle.PadShapes)
            {
                PCB.AbstractPad abstractPad = ConvertPad(padShape, false);
                abstractPad.ParentData = padStack;
                padStack.SharedInnerObjects.Add(abstractPad);
            }
            return padStack;
        }

        /// <summary>
        /// Create Drill without common padShape.
        /// </summary>
        /// <param name="padStyle"></param>
        /// <param name="topPad"></param>
        /// <param name="backPad"></param>
        /// <returns></returns>
        private PCB.AbstractDrill CreateRoundDrill(ULXmlNode_PCBPadStyle padStyle, PCB.AbstractPad topPad, PCB.AbstractPad backPad)
        {
            // The hole size is converted to DU and then passed through RoundDown before it is
            // compared with the pads.
            long diameter = ToDU(padStyle.Holesize);
            diameter = RoundDown(diameter);

            // Both tolerances are zero, converted from 0 mm.
            long plusTolerance = Utility.Converter.UnitConverterD.Mm2Du(0d);
            long minusTolerance = Utility.Converter.UnitConverterD.Mm2Du(0d);

            bool plated = padStyle.Plated;
            // With no copper pad on either side, the drill is made unplated whatever the style
            // says.
            if (topPad == null && backPad == null)
            {
                plated = false;
            }

            // A hole as wide as or wider than the pad also makes the drill unplated. For example,
            // a 1.0 mm hole in a 1.0 mm pad counts, because the test is >=. Warning bit 4 is set.
            if (topPad != null && diameter >= topPad.SharedDiameter)
            {
                plated = false;
                Console.WriteLine("DrillHole Diameter is bigger than PadStack Diameter at {0}", padStyle.Name);
                warningFlags |= 4;
            }

            // The back pad is checked on its own, so one style can print the message twice.
            // Setting bit 4 again changes nothing.
            if (backPad != null && diameter >= backPad.SharedDiameter)
            {
                plated = false;
                Console.WriteLine("DrillHole Diameter is bigger than PadStack Diameter at {0}", padStyle.Name);
                warningFlags |= 4;
            }

            // The drill ID is taken last, after any IDs used so far for this stack.
            return new PCB.RoundDrill(nextID++, diameter, plusTolerance, minusTolerance, plated);
        }

        /// <summary>
        /// Conbert PCBPins to PadStacks.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="footPrintNode"></param>
        /// <param name="footPrint"></param>
        private void AddPadStacks(ULXmlDocument document, ULXmlNode_PCBFootPrint footPrintNode, PCB.FootPrint footPrint)
        {
            // Only pin children are converted. The query gives the same sequence as OfType alone.
            foreach (ULXmlNode_PCBPin pinNode in from child in footPrintNode.Childs.OfType<ULXmlNode_PCBPin>() select child)
            {
                // A pin with an empty style is skipped and sets warning bit 1. A null Style is not
                // equal to "" and goes on to ConvertPin.
                if (pinNode.Style == "")
                {
                    Console.WriteLine("No UL-PadStyle found on {0}", footPrint.Name);
                    warningFlags |= 1;
                    continue;
                }

                // The converted stack is added without a null check.
                PCB.PadStack padStack = ConvertPin(document, pinNode);
                footPrint.SharedInnerObjects.Add(padStack);
            }
        }

        /// <summary>
        /// Create AssemblyArea/Polygon from ULPolygon.
        /// </summary>
        /// <param name="polygonNode"></param>
        /// <returns></returns>
        private PCB.AbstractVoid CreateAssemblyAreaOrPolygon(ULXmlNode_PCBPolygon polygonNode)
        {
            // BOARD_GEOMETRY and TOP_PASTE polygons become assembly areas that carry the component
            // height assemblyHeight. Any other layer becomes a plain polygon.
            if (Utility.Extension.Object_.EqualsAny(polygonNode.Layer, "BOARD_GEOMETRY", "TOP_PASTE"))
            {
                PCB.AssemblyArea assemblyArea = new PCB.AssemblyArea();
                assemblyArea.ID = nextID++;
                // The layer name is looked up directly in layerMap, and its layer number becomes
                // the area's layer.
                assemblyArea.Layer = layerMap[polygonNode.Layer].Type1;
                assemblyArea.Height = assemblyHeight;

                foreach (ULXmlNode_PCBPoint point in polygonNode.Points)
                {
                    // Each point is converted to DU, and the vertices keep the node's point order.
                    assemblyArea.SharedPathVertexes.Add(new PCB.LinePathVertex(ToDU(point.X), ToDU(point.Y)));
                }
                return assemblyArea;
            }

            PCB.Polygon polygon = new PCB.Polygon();
            polygon.ID = nextID++;
            polygon.Layer = layerMap[polygonNode.Layer].Type1;
            // The map's layer type string is used unless it is empty. For example, a style with
            // type "" on layer "TOP_SILK" gives LayerType "TOP_SILK".
            polygon.LayerType = ((layerMap[polygonNode.Layer].Type2 != "") ? layerMap[polygonNode.Layer].Type2 : polygonNode.Layer);

            foreach (ULXmlNode_PCBPoint point in polygonNode.Points)
            {
                polygon.SharedPathVertexes.Add(new PCB.LinePathVertex(ToDU(point.X), ToDU(point.Y)));
            }
            return polygon;
        }

        /// <summary>
        /// Create restricted areas from ULPolygon.
        /// </summary>
        /// <param name="polygonNode"></param>
        /// <returns></returns>
        private PCB.AbstractVoid CreateRestrictedArea(ULXmlNode_PCBPolygon polygonNode)
        {
            // A null map entry ends the method with no object and no ID taken.
            var layerEntry = layerMap[polygonNode.Layer];
            if (layerEntry == null)
            {
                return null;
            }

            // The layer name is checked as a case-sensitive substring, including the literal
            // asterisk. The tests run in this order and the first match wins.
            if (polygonNode.Layer.Contains("*KEEP-OUT"))
            {
                PCB.ComponentRestrictedArea componentArea = new PCB.ComponentRestrictedArea();
                componentArea.ID = nextID++;
                componentArea.Layer = layerMap[polygonNode.Layer].Type1;
                // All three kinds of restricted area get the Bdiagonal fill.
                componentArea.SharedFilledType = Type.FilledType.Bdiagonal;

                foreach (ULXmlNode_PCBPoint point in polygonNode.Points)
                {
                    componentArea.SharedPathVertexes.Add(new PCB.LinePathVertex(ToDU(point.X), ToDU(point.Y)));
                }
                return componentArea;
            }

            // A layer name containing "*HKeep-out" becomes a route restricted area.
            if (polygonNode.Layer.Contains("*HKeep-out"))
            {
                PCB.RouteRestrictedArea routeArea = new PCB.RouteRestrictedArea();
                routeArea.ID = nextID++;
                routeArea.Layer = layerMap[polygonNode.Layer].Type1;
                routeArea.SharedFilledType = Type.FilledType.Bdiagonal;

                foreach (ULXmlNode_PCBPoint point in polygonNode.Points)
                {
                    routeArea.SharedPathVertexes.Add(new PCB.LinePathVertex(ToDU(point.X), ToDU(point.Y)));
                }
                return routeArea;
            }

            // A layer name containing "*HKeep-in" becomes a drill restricted area.
            if (polygonNode.Layer.Contains("*HKeep-in"))
            {
                PCB.DrillRestrictedArea drillArea = new PCB.DrillRestrictedArea();
                drillArea.ID = nextID++;
                drillArea.Layer = layerMap[polygonNode.Layer].Type1;
                drillArea.SharedFilledType = Type.FilledType.Bdiagonal;

                foreach (ULXmlNode_PCBPoint point in polygonNode.Points)
                {
                    drillArea.SharedPathVertexes.Add(new PCB.LinePathVertex(ToDU(point.X), ToDU(point.Y)));
                }
                return drillArea;
            }

            // A layer name matching none of the three patterns gives null, and no ID is consumed.
            return null;
        }

        private void SetupAssemblyAreas(PCB.FootPrint footPrint)
        {
            // For SamacSys, when the footprint has no assembly area yet, one is built from the
            // bounding rectangle of all objects on the ASSEMBLY_AREA layer. It is placed on layer
            // 1 with height assemblyHeight.
            if (provider == LibraryProviders.SamacSys)
            {
                bool isHeightEquallyAssemblyAreaLayer = footPrint.AnyAssemlbyArea();
                if (!isHeightEquallyAssemblyAreaLayer)
                {
                    // Layer 0 objects of type ASSEMBLY_AREA are collected. When there are none, no
                    // area is built.
                    IEnumerable<PCB.AbstractData> assemblyAreaLayer = footPrint.SharedInnerObjects.GetLayerObjects(0, "ASSEMBLY_AREA");
                    if (assemblyAreaLayer.Count() > 0)
                    {
                        Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Utility.Builder.MaximalAreaBuilder();
                        foreach (PCB.AbstractData areaObject in assemblyAreaLayer)
                        {
                            // The builder grows to cover each object's area, so the result is one
                            // enclosing rectangle.
                            maximalAreaBuilder.AddArea(areaObject.GetArea());
                        }
                        // The corner points of that rectangle become the vertices of the new area,
                        // already in DU.
                        PointL[] outlines = Utility.Extension.RectangleL_.GetOutlines(maximalAreaBuilder.Build());
                        PCB.AssemblyArea assemblyArea = new PCB.AssemblyArea(nextID++, assemblyHeight, 1);
                        PointL[] array = outlines;
                        for (int i = 0; i < array.Length; i++)
                        {
                            PointL point = array[i];
                            assemblyArea.SharedPathVertexes.Add(new PCB.LinePathVertex(point.X, point.Y));
                        }
                        footPrint.SharedInnerObjects.Add(assemblyArea);
                    }
                }
            }

            // This call runs for every provider, after the SamacSys step.
            footPrint.CreateAssemblyAreaIfNeeded(false);

            // When assemblyHeight is positive, it overwrites the height of every assembly area on
            // layer 1, including areas made earlier or by CreateAssemblyAreaIfNeeded.
            if (assemblyHeight > 0L)
            {
                foreach (PCB.AssemblyArea assemblyArea in footPrint.SharedInnerObjects.AssemblyAreas.OfType<PCB.AssemblyArea>().Where(a => a.Layer == 1))
                {
                    assemblyArea.Height = assemblyHeight;
                }
            }
        }

        /// <summary>
        /// Move the FootPrint to the center of its PadStacks for the providers which need it.
        /// </summary>
        /// <param name="footPrint">FootPrint</param>
        private void CenterOnPadStacksIfNeeded(PCB.FootPrint footPrint)
        {
            var provider = this.provider;
            // Only providers whose enum values lie from SamacSys to RenranoConvert inclusive are
            // recentred. This depends on the order of the enum members.
            if (provider < LibraryProviders.SamacSys || provider > LibraryProviders.RenranoConvert)
            {
                return;
            }

            // Recentring moves every object in the footprint, so it changes all coordinates that
            // later steps read.
            CenterOnPadStacks(footPrint);
        }

        /// <summary>
        /// Move the FootPrint so that the center of its PadStacks is at the origin.
        /// </summary>
        /// <param name="footPrint">FootPrint</param>
        private void CenterOnPadStacks(PCB.FootPrint footPrint)
        {
            // Only pad stack centre points feed the builder, so other graphics do not affect the
            // centre.
            Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Utility.Builder.MaximalAreaBuilder();
            foreach (PCB.AbstractData padStack in footPrint.SharedInnerObjects.ObjectTypeObjects(Type.PCBItemType.PadStack))
            {
                maximalAreaBuilder.AddPoint(padStack.CenterPoint());
            }
            // The centre is that of the bounding rectangle, not the average of the points. For
            // example, pads at x 0, 4 and 10 give a centre of 5.
            PointL centerPoint = Utility.Extension.RectangleL_.GetCenterPoint(maximalAreaBuilder.Build());
            // The floored centre is negated, so moving every object by it brings that centre to
            // the origin.
            long offsetX = -Utility.Extension.Long_.Floor(centerPoint.X);
            long offsetY = -Utility.Extension.Long_.Floor(centerPoint.Y);
            foreach (PCB.AbstractData @object in footPrint.SharedInnerObjects.Objects)
            {
                @object.Move(offsetX, offsetY);
            }
        }

        private void AddAutoDimensions(PCB.FootPrint footPrint)
        {
            switch (provider)
            {
                case LibraryProviders.SamacSys:
                case LibraryProviders.RenranoConvert:
                    {
                        // The footprint is passed by ref to the auto-dimension step. Other
                        // providers get no dimensions.
                        new ULConverter_AutoDimension().Execute(ref footPrint, provider);
                        break;
                    }
            }
        }

        private void AddReferenceText(ULXmlDocument document, PCB.FootPrint footPrint)
        {
            PCB.AttributeText reference = CreateReferenceAttribute();
            // The reference text is placed at the footprint's centre point as it stands when this
            // method runs.
            reference.PointX = footPrint.CenterPoint().X;
            reference.PointY = footPrint.CenterPoint().Y;

            // Schematic components are matched by footprint name, and only the first match's
            // designator prefix is used.
            IEnumerable<ULXmlNode_SCHComponent> source = document.FindComponentFrFootPrintName(footPrint.Name);
            if (source.Count() > 0)
            {
                string designatorPrefix = source.FirstOrDefault().DesignatorPrefix;
                if (!string.IsNullOrEmpty(designatorPrefix))
                {
                    // An empty or null prefix leaves the "{PartName}" content in place.
                    reference.Content = designatorPrefix;
                }
            }

            footPrint.SharedInnerObjects.Add(reference);

            // The symbol attribute is set with the final content, whether that is the prefix or
            // the placeholder.
            footPrint.SetSymbolHasAttribute(Type.DefinitionedAttribute.Reference, reference.Content, true);
        }

        /// <summary>
        /// Cast fractional coordinates to integer for matching the Destigation filetype(mm).
        /// </summary>
        /// <param name="footPrint"></param>
        private void RoundPadStackPositions(PCB.FootPrint footPrint)
        {
            foreach (PCB.AbstractData padStack in footPrint.SharedInnerObjects.PadStacks)
            {
                long x = padStack.SharedPointX;
                // Values that are already multiples of 1,000,000 are left untouched.
                if (x != x / 1000000 * 1000000)
                {
                    // Integer division truncates toward zero, so 500,000 is added for positive
                    // values and subtracted for negative ones. Halves therefore round away from
                    // zero. For example, 2,500,000 becomes 3,000,000, -1,500,000 becomes
                    // -2,000,000, and 1,400,000 becomes 1,000,000.
                    if (x < 0)
                    {
                        padStack.SharedPointX = (x - 500000) / 1000000 * 1000000;
                    }
                    else
                    {
                        padStack.SharedPointX = (x + 500000) / 1000000 * 1000000;
                    }
                }

                long y = padStack.SharedPointY;
                // The early continue comes after X is handled, so an exact Y still leaves the X
                // rounding in place.
                if (y == y / 1000000 * 1000000)
                {
                    continue;
                }

                if (y < 0)
                {
                    padStack.SharedPointY = (y - 500000) / 1000000 * 1000000;
                }
                else
                {
                    padStack.SharedPointY = (y + 500000) / 1000000 * 1000000;
                }
            }
        }
        #endregion Private Method

        #region Internal Class

        /// <summary>
        /// Manage ULXmlNode_SCHCompPin.
        /// </summary>
        private class GatePins
        {
            /// <summary>
            /// Gate.
            /// </summary>
            public int gate;

            /// <summary>
            /// Pins.
            /// </summary>
            public List<ULXmlNode_SCHCompPin> pins = new List<ULXmlNode_SCHCompPin>();

            /// <summary>
            /// The constructor stores only the gate number. The pin list starts empty and is filled
            /// by callers.
            /// </summary>
            public GatePins(int p)
            {
                gate = p;
            }

        }
        #endregion Internal Class
    }
}
