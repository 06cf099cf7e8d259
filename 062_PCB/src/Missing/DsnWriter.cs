using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Writes the board as a Specctra design file (.dsn) for an outside router (ExportDsn): the signal layers, the
    /// board area as the boundary, each footprint as a component placed at its point, side and angle, whose image
    /// holds its pins about that point as they lie on the front before the turn, a rectangular pad stack per pad
    /// size, the nets with their pins, and the routed tracks and vias. Lengths in mm.
    /// </summary>
    public class DsnWriter
    {
        private readonly IPCBDataCore _PCB;

        public DsnWriter(IPCBDataCore pcb)
        {
            _PCB = pcb;
        }

        /// <summary>False when the board has no signal layer to route on.</summary>
        public bool Aurora_Convert(StreamWriter w)
        {
            var layers = _PCB.Environment.LayerSetting.ElectricalPhysicalLayers.ToList();
            if (!layers.Any()) return false;
            string layerName(int no) => layers.FirstOrDefault(l => l.SharedNo == no)?.SharedName ?? no.ToString(CultureInfo.InvariantCulture);

            var objects = _PCB.DataManager.Objects;
            var footprints = objects.FootPrints.Where(f => !f.SharedReference.IsEmpty()).ToList();
            var padstacks = new SortedSet<string>();

            w.WriteLine("(pcb " + Q(_PCB.DoucmentName.IsEmpty() ? "board" : _PCB.DoucmentName));
            w.WriteLine("  (parser (string_quote \") (space_in_quoted_tokens on))");
            w.WriteLine("  (resolution mm 1000)");
            w.WriteLine("  (unit mm)");
            w.WriteLine("  (structure");
            foreach (var layer in layers)
                w.WriteLine("    (layer " + Q(layer.SharedName) + " (type signal))");
            var board = _PCB.GetBoardArea(false);
            if (board != null && !board.IsEmpty)
                w.WriteLine("    (boundary (rect pcb " + N(board.Left) + " " + N(board.Top) + " " + N(board.Right) + " " + N(board.Bottom) + "))");
            w.WriteLine("  )");

            w.WriteLine("  (placement");
            foreach (var fp in footprints)
                w.WriteLine("    (component " + Q(fp.SharedReference) + " (place " + Q(fp.SharedReference) + " " + N(fp.SharedPointX) + " " + N(fp.SharedPointY)
                    + (fp.SharedLayer == 255 ? " back " : " front ") + UnitConverterD.Du2Degree(fp.SharedAngle).ToString("0.###", CultureInfo.InvariantCulture) + "))");
            w.WriteLine("  )");

            w.WriteLine("  (library");
            var pins = new List<(string Net, string Pin)>();
            foreach (var fp in footprints)
            {
                w.WriteLine("    (image " + Q(fp.SharedReference));
                foreach (var pad in fp.GetRecursiveSelfAndInnerObjects().OfType<PadStack>())
                {
                    string stack = PadStackName(pad);
                    padstacks.Add(stack);
                    var (x, y) = Local(fp, pad);
                    w.WriteLine("      (pin " + Q(stack) + " " + Q(pad.PadNumber ?? string.Empty) + " " + N(x) + " " + N(y) + ")");
                    if (!pad.SharedNetName.IsEmpty())
                        pins.Add((pad.SharedNetName, fp.SharedReference + "-" + pad.PadNumber));
                }
                w.WriteLine("    )");
            }
            var vias = objects.ViaStackIDs.Select(id => objects[id]).Where(v => v != null).ToList();
            foreach (var via in vias) padstacks.Add(PadStackName(via));
            foreach (var stack in padstacks)
            {
                var size = stack.Substring(2).Split('x');
                w.WriteLine("    (padstack " + Q(stack) + " (shape (rect signal -" + size[0] + " -" + size[1] + " " + size[0] + " " + size[1] + ")) (attach off))");
            }
            w.WriteLine("  )");

            w.WriteLine("  (network");
            foreach (var net in pins.GroupBy(p => p.Net).OrderBy(g => g.Key))
                w.WriteLine("    (net " + Q(net.Key) + " (pins " + string.Join(" ", net.Select(p => Q(p.Pin))) + "))");
            w.WriteLine("  )");

            w.WriteLine("  (wiring");
            foreach (var route in objects.RouteIDs.Select(id => objects[id]).Where(r => r != null))
            {
                w.WriteLine("    (wire (path " + Q(layerName(route.SharedLayer)) + " " + N(route.SharedLineThickness) + " "
                    + N(route.SharedStartPointX) + " " + N(route.SharedStartPointY) + " " + N(route.SharedEndPointX) + " " + N(route.SharedEndPointY) + ")"
                    + (route.SharedNetName.IsEmpty() ? "" : " (net " + Q(route.SharedNetName) + ")") + ")");
            }
            foreach (var via in vias)
            {
                w.WriteLine("    (via " + Q(PadStackName(via)) + " " + N(via.SharedPointX) + " " + N(via.SharedPointY)
                    + (via.SharedNetName.IsEmpty() ? "" : " (net " + Q(via.SharedNetName) + ")") + ")");
            }
            w.WriteLine("  )");
            w.WriteLine(")");
            w.Flush();
            return true;
        }

        /// <summary>A pad's point about its footprint's point, turned back by the footprint's angle and, on the back, mirrored.</summary>
        private static (long, long) Local(AbstractData fp, AbstractData pad)
        {
            double a = -UnitConverterD.Du2Degree(fp.SharedAngle) * Math.PI / 180, dx = pad.SharedPointX - fp.SharedPointX, dy = pad.SharedPointY - fp.SharedPointY;
            long x = (long)Math.Round(dx * Math.Cos(a) - dy * Math.Sin(a)), y = (long)Math.Round(dx * Math.Sin(a) + dy * Math.Cos(a));
            return (fp.SharedLayer == 255 ? -x : x, y);
        }

        /// <summary>The pad stack of an object's size: "P_" and its half width x half height in mm.</summary>
        private static string PadStackName(AbstractData data)
        {
            var area = data.GetArea();
            return "P_" + N(area.Width / 2) + "x" + N(area.Height / 2);
        }

        private static string N(long du) => UnitConverterD.Du2Mm(du).ToString("0.###", CultureInfo.InvariantCulture);

        private static string Q(string text) => "\"" + (text ?? string.Empty).Replace("\"", "'") + "\"";
    }
}
