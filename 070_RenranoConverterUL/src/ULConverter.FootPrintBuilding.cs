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
        /// <param name="p"></param>
        private void cc(ULXmlDocument p)
        {
            // Rebuilds the layer map from scratch for each document, keyed by layer style name.
            // Each value holds the layer number, the layer type and a usable flag, which starts
            // out true.
            bw = new Utility.Collection.SafetyDictionary<string, Utility.Pair<int, string, bool>>();

            foreach (ULXmlNode_LayerStyle x in p.LayerStyles)
            {
                bw.Add(x.Name, new Utility.Pair<int, string, bool>(x.Layer, x.LayerType, true));
            }
        }

        private bool ns(string p)
        {
            // A layer counts as usable only when it was registered from the document's layer
            // styles and its third pair value is true.
            return bw.ContainsKey(p) && bw[p].Type3;
        }

        private void cb(ULXmlDocument p, ULXmlNode_PCBFootPrint x, PCB.FootPrint y)
        {
            foreach (IULXmlNode_IFootPrintChild x2 in x.Childs)
            {
                switch (x2)
                {
                    case ULXmlNode_PCBPolygon p2:
                        {
                            // Polygons are added only when their layer is registered; a null
                            // result from the converter is ignored.
                            if (ns(p2.Layer))
                            {
                                PCB.AbstractVoid v = cb(p2);
                                if (v != null)
                                {
                                    y.SharedInnerObjects.Add(v);
                                }
                            }

                            break;
                        }
                    case ULXmlNode_PCBLine p3:
                        {
                            // Lines on unregistered layers, COMPONENT_OUTLINE or TOP_GLUE are
                            // skipped; continue moves to the next child without adding anything.
                            if (!ns(p3.Layer) || p3.Layer == "COMPONENT_OUTLINE" || p3.Layer == "TOP_GLUE") {
                                continue;
                            }

                            PCB.Line v2 = cb(p3);
                            if (v2 != null) {
                                y.SharedInnerObjects.Add(v2);
                            }

                            break;
                        }
                    case ULXmlNode_PCBArc p4:
                        {
                            if (!ns(p4.Layer) || p4.Layer == "COMPONENT_OUTLINE" || p4.Layer == "TOP_GLUE") {
                                continue;
                            }

                            PCB.Arc v3 = cb(p4);
                            if (v3 != null) {
                                y.SharedInnerObjects.Add(v3);
                            }

                            break;
                        }
                    case ULXmlNode_PCBText p5:
                        {
                            // Text on PCB_DESIGNER_DATA is kept even when that layer is not
                            // registered. COMPONENT_OUTLINE and TOP_GLUE text is always dropped.
                            // The && binds tighter than ||, so the first pair is tested together.
                            if (!ns(p5.Layer) && p5.Layer != "PCB_DESIGNER_DATA" || p5.Layer == "COMPONENT_OUTLINE" || p5.Layer == "TOP_GLUE")
                            {
                                continue;
                            }

                            PCB.Text v4 = cb(p, p5);
                            if (v4 == null) {
                                continue;
                            }

                            y.SharedInnerObjects.Add(v4);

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
        private PCB.AttributeText nw()
        {
            string text = "Default";
            string text2 = Type.DefinitionedAttribute.Reference.ToString();
            string text3 = "Designator";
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
            // This angle value is passed unchanged to the constructor.
            int angle = 1;
            string content = "{PartName}";

            // Takes a new ID from bx on every call.
            PCB.AttributeText result = new PCB.AttributeText(bx++, text2, text3, text, isVisible, pointX, pointY, width, height, layer, outlineWidth, isMirror, false, default(bool), Type.TextType.Outline, borderWidth, align, angle, content);

            return result;
        }

        /// <summary>
        /// Make PadStack from UL PadStyle which has common padShape..
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private PCB.PadStack cc(ULXmlNode_PCBPadStyle p)
        {
            // Every new object takes the next ID from bx, so IDs depend on the order objects are
            // created.
            PCB.PadStack padStack = new PCB.PadStack(0L, 0L);
            padStack.ID = bx++;
            padStack.NetName = string.Empty;

            foreach (ULXmlNode_PCBPadShape padShape in p.PadShapes)
            {
                PCB.AbstractPad abstractPad = cb(padShape, true);
                abstractPad.ParentData = padStack;
                padStack.SharedInnerObjects.Add(abstractPad);
            }
            // Looks up the copper pads on layer 1 and layer 255. Either may be null, and the drill
            // checks below allow for that.
            PCB.AbstractPad pad = padStack.GetPad(1, "CopperConductor");
            PCB.AbstractPad pad2 = padStack.GetPad(255, "CopperConductor");

            PCB.AbstractDrill abstractDrill;
            if (p.HoleShape != null)
            {
                // A style with its own hole shape builds the drill from that shape; otherwise a
                // round drill is made from the hole size.
                abstractDrill = cb(p.HoleShape, p.Plated, pad, pad2);
            }
            else
            {
                abstractDrill = cb(p, pad, pad2);
            }
            // The drill is added after the pads, so the pad lookups above only see pads.
            abstractDrill.ParentData = padStack;
            padStack.SharedInnerObjects.Add(abstractDrill);

            return padStack;
        }

        /// <summary>
        /// Make PadStack from UL PadStyle which has no common padShape.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private PCB.PadStack cd(ULXmlNode_PCBPadStyle p)
        {
            PCB.PadStack padStack = new PCB.PadStack(0L, 0L);
            padStack.ID = bx++;
            padStack.NetName = string.Empty;

            foreach (ULXmlNode_PCBPadShape padShape in p.PadShapes)
            {
                PCB.AbstractPad abstractPad = cb(padShape, false);
                abstractPad.ParentData = padStack;
                padStack.SharedInnerObjects.Add(abstractPad);
            }
            return padStack;
        }

        /// <summary>
        /// Create Drill without common padShape.
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private PCB.AbstractDrill cb(ULXmlNode_PCBPadStyle p, PCB.AbstractPad x, PCB.AbstractPad y)
        {
            long diameter = cb(p.Holesize);
            diameter = cb(diameter);

            long param1 = Utility.Converter.UnitConverterD.Mm2Du(0d);
            long param2 = Utility.Converter.UnitConverterD.Mm2Du(0d);

            bool plated = p.Plated;
            // With no copper pad on either outer layer, the hole is forced to be non-plated.
            if (x == null && y == null)
            {
                plated = false;
            }

            // A hole as wide as or wider than a pad is made non-plated and sets bit 4 in the
            // status flags. The same check runs for both outer pads.
            if (x != null && diameter >= x.SharedDiameter)
            {
                plated = false;
                Console.WriteLine("DrillHole Diameter is bigger than PadStack Diameter at {0}", p.Name);
                bz |= 4;
            }

            if (y != null && diameter >= y.SharedDiameter)
            {
                plated = false;
                Console.WriteLine("DrillHole Diameter is bigger than PadStack Diameter at {0}", p.Name);
                bz |= 4;
            }

            return new PCB.RoundDrill(bx++, diameter, param1, param2, plated);
        }

        /// <summary>
        /// Conbert PCBPins to PadStacks.
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        private void cc(ULXmlDocument p, ULXmlNode_PCBFootPrint x, PCB.FootPrint y)
        {
            foreach (ULXmlNode_PCBPin item in from p2 in x.Childs.OfType<ULXmlNode_PCBPin>() select p2)
            {
                // Pins without a pad style are skipped and set bit 1 in the status flags, so the
                // footprint is still converted without that pad.
                if (item.Style == "")
                {
                    Console.WriteLine("No UL-PadStyle found on {0}", y.Name);
                    bz |= 1;
                    continue;
                }

                PCB.PadStack padStack = cb(p, item);
                y.SharedInnerObjects.Add(padStack);
            }
        }

        /// <summary>
        /// Create AssemblyArea/Polygon from ULPolygon.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private PCB.AbstractVoid cc(ULXmlNode_PCBPolygon p)
        {
            // BOARD_GEOMETRY and TOP_PASTE polygons become assembly areas that carry the component
            // height ca. Any other layer becomes a plain polygon.
            if (Utility.Extension.Object_.EqualsAny(p.Layer, "BOARD_GEOMETRY", "TOP_PASTE"))
            {
                PCB.AssemblyArea assemblyArea = new PCB.AssemblyArea();
                assemblyArea.ID = bx++;
                assemblyArea.Layer = bw[p.Layer].Type1;
                assemblyArea.Height = ca;

                foreach (ULXmlNode_PCBPoint point in p.Points)
                {
                    assemblyArea.SharedPathVertexes.Add(new PCB.LinePathVertex(cb(point.X), cb(point.Y)));
                }
                return assemblyArea;
            }

            PCB.Polygon polygon = new PCB.Polygon();
            polygon.ID = bx++;
            polygon.Layer = bw[p.Layer].Type1;
            // Uses the layer type from the style when it is set, and otherwise falls back to the
            // layer name.
            polygon.LayerType = ((bw[p.Layer].Type2 != "") ? bw[p.Layer].Type2 : p.Layer);

            foreach (ULXmlNode_PCBPoint point in p.Points)
            {
                polygon.SharedPathVertexes.Add(new PCB.LinePathVertex(cb(point.X), cb(point.Y)));
            }
            return polygon;
        }

        /// <summary>
        /// Create restricted areas from ULPolygon.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private PCB.AbstractVoid cd(ULXmlNode_PCBPolygon p)
        {
            // Returns null when the layer has no entry in the map. Layers that match none of the
            // keep-out patterns also give null, and callers skip null.
            var item = bw[p.Layer];
            if (item == null)
            {
                return null;
            }

            // The patterns are tested in order, and the first one found in the layer name decides
            // the area kind.
            if (p.Layer.Contains("*KEEP-OUT"))
            {
                PCB.ComponentRestrictedArea componentArea = new PCB.ComponentRestrictedArea();
                componentArea.ID = bx++;
                componentArea.Layer = bw[p.Layer].Type1;
                componentArea.SharedFilledType = Type.FilledType.Bdiagonal;

                foreach (ULXmlNode_PCBPoint point in p.Points)
                {
                    componentArea.SharedPathVertexes.Add(new PCB.LinePathVertex(cb(point.X), cb(point.Y)));
                }
                return componentArea;
            }

            if (p.Layer.Contains("*HKeep-out"))
            {
                PCB.RouteRestrictedArea routeArea = new PCB.RouteRestrictedArea();
                routeArea.ID = bx++;
                routeArea.Layer = bw[p.Layer].Type1;
                routeArea.SharedFilledType = Type.FilledType.Bdiagonal;

                foreach (ULXmlNode_PCBPoint point in p.Points)
                {
                    routeArea.SharedPathVertexes.Add(new PCB.LinePathVertex(cb(point.X), cb(point.Y)));
                }
                return routeArea;
            }

            if (p.Layer.Contains("*HKeep-in"))
            {
                PCB.DrillRestrictedArea drillArea = new PCB.DrillRestrictedArea();
                drillArea.ID = bx++;
                drillArea.Layer = bw[p.Layer].Type1;
                drillArea.SharedFilledType = Type.FilledType.Bdiagonal;

                foreach (ULXmlNode_PCBPoint point in p.Points)
                {
                    drillArea.SharedPathVertexes.Add(new PCB.LinePathVertex(cb(point.X), cb(point.Y)));
                }
                return drillArea;
            }

            return null;
        }

        private void nt(PCB.FootPrint p)
        {
            // For SamacSys, when the footprint has no assembly area yet, one is built from the
            // bounding rectangle of all objects on the ASSEMBLY_AREA layer. It is placed on layer
            // 1 with height ca.
            if (bl == LibraryProviders.SamacSys)
            {
                bool isHeightEquallyAssemblyAreaLayer = p.AnyAssemlbyArea();
                if (!isHeightEquallyAssemblyAreaLayer)
                {
                    IEnumerable<PCB.AbstractData> assemblyAreaLayer = p.SharedInnerObjects.GetLayerObjects(0, "ASSEMBLY_AREA");
                    if (assemblyAreaLayer.Count() > 0)
                    {
                        Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Utility.Builder.MaximalAreaBuilder();
                        foreach (PCB.AbstractData item2 in assemblyAreaLayer)
                        {
                            maximalAreaBuilder.AddArea(item2.GetArea());
                        }
                        PointL[] outlines = Utility.Extension.RectangleL_.GetOutlines(maximalAreaBuilder.Build());
                        PCB.AssemblyArea assemblyArea = new PCB.AssemblyArea(bx++, ca, 1);
                        PointL[] array = outlines;
                        for (int i = 0; i < array.Length; i++)
                        {
                            PointL point = array[i];
                            assemblyArea.SharedPathVertexes.Add(new PCB.LinePathVertex(point.X, point.Y));
                        }
                        p.SharedInnerObjects.Add(assemblyArea);
                    }
                }
            }

            // Runs after the SamacSys step so that an area built there is already present.
            p.CreateAssemblyAreaIfNeeded(false);

            // A height of zero or less leaves the existing layer-1 assembly area heights
            // unchanged.
            if (ca > 0L)
            {
                foreach (PCB.AssemblyArea assemblyArea in p.SharedInnerObjects.AssemblyAreas.OfType<PCB.AssemblyArea>().Where(a => a.Layer == 1))
                {
                    assemblyArea.Height = ca;
                }
            }
        }

        /// <summary>
        /// Move the FootPrint to the center of its PadStacks for the providers which need it.
        /// </summary>
        /// <param name="p">FootPrint</param>
        private void cc(PCB.FootPrint p)
        {
            var item = bl;
            // Only providers whose enum values lie from SamacSys to RenranoConvert inclusive are
            // recentred. This depends on the order of the enum members.
            if (item < LibraryProviders.SamacSys || item > LibraryProviders.RenranoConvert)
            {
                return;
            }

            cd(p);
        }

        /// <summary>
        /// Move the FootPrint so that the center of its PadStacks is at the origin.
        /// </summary>
        /// <param name="p">FootPrint</param>
        private void cd(PCB.FootPrint p)
        {
            // The centre is taken from the bounding box of pad stack centres only, but every
            // object is moved by the same offset so their relative placement is kept.
            Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Utility.Builder.MaximalAreaBuilder();
            foreach (PCB.AbstractData item in p.SharedInnerObjects.ObjectTypeObjects(Type.PCBItemType.PadStack))
            {
                maximalAreaBuilder.AddPoint(item.CenterPoint());
            }
            PointL centerPoint = Utility.Extension.RectangleL_.GetCenterPoint(maximalAreaBuilder.Build());
            // The centre is floored and negated, so the offset is a whole number of units.
            long x = -Utility.Extension.Long_.Floor(centerPoint.X);
            long y = -Utility.Extension.Long_.Floor(centerPoint.Y);
            foreach (PCB.AbstractData @object in p.SharedInnerObjects.Objects)
            {
                @object.Move(x, y);
            }
        }

        private void ce(PCB.FootPrint p)
        {
            switch (bl)
            {
                case LibraryProviders.SamacSys:
                case LibraryProviders.RenranoConvert:
                    {
                        new ULConverter_AutoDimension().Execute(ref p, bl);
                        break;
                    }
            }
        }

        private void cb(ULXmlDocument p, PCB.FootPrint x)
        {
            // The reference text is placed at the footprint centre, so this should run after the
            // footprint has been moved.
            PCB.AttributeText reference = nw();
            reference.PointX = x.CenterPoint().X;
            reference.PointY = x.CenterPoint().Y;

            IEnumerable<ULXmlNode_SCHComponent> source = p.FindComponentFrFootPrintName(x.Name);
            if (source.Count() > 0)
            {
                // The designator prefix comes from the first matching schematic component. When
                // there is no match, or the prefix is empty, the default content {PartName} is
                // kept.
                string designatorPrefix = source.FirstOrDefault().DesignatorPrefix;
                if (!string.IsNullOrEmpty(designatorPrefix))
                {
                    reference.Content = designatorPrefix;
                }
            }

            x.SharedInnerObjects.Add(reference);

            x.SetSymbolHasAttribute(Type.DefinitionedAttribute.Reference, reference.Content, true);
        }

        /// <summary>
        /// Cast fractional coordinates to integer for matching the Destigation filetype(mm).
        /// </summary>
        /// <param name="p"></param>
        private void cf(PCB.FootPrint p)
        {
            // Rounds each pad stack position to the nearest multiple of 1000000 units, half away
            // from zero. Integer division truncates toward zero, so negatives subtract the half
            // step before dividing. Example: 2500000 becomes 3000000, -2500000 becomes -3000000,
            // and 1400000 becomes 1000000.
            foreach (PCB.AbstractData padStack in p.SharedInnerObjects.PadStacks)
            {
                long x = padStack.SharedPointX;
                // Values that are already whole multiples are left alone, so only off-grid pads
                // are rewritten.
                if (x != x / 1000000 * 1000000)
                {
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
                // The Y axis uses the same rounding; continue only skips to the next pad stack
                // once X has been handled.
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
        private class b
        {
            /// <summary>
            /// Gate.
            /// </summary>
            public int cg;

            /// <summary>
            /// Pins.
            /// </summary>
            public List<ULXmlNode_SCHCompPin> ch = new List<ULXmlNode_SCHCompPin>();

            public b(int p)
            {
                cg = p;
            }

        }
        #endregion Internal Class
    }
}
