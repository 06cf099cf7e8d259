/*
 * Converts a loaded RTE board into per-net lists of Route segments and placed ViaStacks, keyed by
 * object name. ToNetObjects loads the file, maps the board's physical layer names to numbers,
 * rejects sections on unknown layers, sets the static RteUnit scale and copies the default via
 * stacks. ToRoute and ToPad then read that shared state for each net. Fatal problems go to Errors
 * and return the dictionary as it stands; skipped items go to Warnings. RteUnit is static, so
 * conversions running at the same time would overwrite each other's units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.IO;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Converter.PCB.RTE
{
    public class RteConvert : IDisposable
    {
        private Dictionary<string, List<AbstractData>> data = new Dictionary<string, List<AbstractData>>();
        private Dictionary<string, int> layerDictionary = new Dictionary<string, int>();
        private List<AbstractData> viaStacks = new List<AbstractData>();
        /// <summary>
        /// Errors and Warnings accumulate across calls to ToNetObjects and are emptied only by
        /// Dispose.
        /// </summary>
        private List<string> errors = new List<string>();
        private List<string> warnings = new List<string>();
        public List<string> Errors { get { return errors; } }
        public List<string> Warnings { get { return warnings; } }
        public Dictionary<string, List<AbstractData>> ToNetObjects(IPCBDataCore window, string filepath)
        {
            // The returned dictionary is this same instance, so Dispose later clears the caller's
            // result as well.
            data = new Dictionary<string, List<AbstractData>>();
            var reader = new BoardLoader();

            var aaa = reader.Load(filepath);
            if (aaa == null || aaa.Code == null || aaa.Objects == null)
            {
                errors.Add(System.Renrano_.Message(System.LM.Message.Mes_ImportError));
                return data;
            }
            layerDictionary = new Dictionary<string,int>();

            // Dictionary.Add throws if two physical layers share a name.
            foreach (var lay in window.Environment.LayerSetting.GetPhysicalLayers())
                layerDictionary.Add(lay.Name, lay.No);
            

            if (aaa.Sections != null)
            {
                // Every section title must name a physical layer, because ToRoute looks up
                // layerDictionary by name.
                var LayerKeyNotLayerName = aaa.Sections.Sections.Where(x => !layerDictionary.ContainsKey(x.Title)).Select(t => t.Title).ToList();
                if (LayerKeyNotLayerName.Any())
                {
                    errors.Add(System.Renrano_.Message(System.LM.Message.Mes_RteNotfoundLayer).F(string.Join(", ", LayerKeyNotLayerName)));
                    return data;
                }
            }
            // The unit must be set before any object is converted, because every coordinate passes
            // through RteUnit. For example, code "0.0" with Level 100000 turns 250000 into 2.5
            // mil.
            RteUnit.UnitName = aaa.Code.Code;
            RteUnit.UnitScale = aaa.Code.Level;
            var routeSetting = window.Environment.DesignRule.Route.GetDefaultSetting() as RouteSetting;
            // Via stacks are replaced on every call so stacks from an earlier design do not linger.
            viaStacks.Clear();
            viaStacks.AddRange(routeSetting.ViaStacks);
            foreach (var t in aaa.Objects.Objects)
                data.Add(t.ObjectName, ToNetObject(t));
            return data;
        }
        void IDisposable.Dispose()
        {
            this.data?.Clear();
            this.data = null;
            this.layerDictionary?.Clear();
            this.layerDictionary = null;
            this.viaStacks?.Clear();
            this.viaStacks = null;
            this.errors?.Clear();
            this.errors = null;
            this.warnings?.Clear();
            this.warnings = null;
        }

        private List<AbstractData> ToNetObject(ObjectNode net)
        {
            List<AbstractData> data = new List<AbstractData>();

            string NetName = net.ObjectName;
            // Routes are added before vias, so each net's list holds all its segments first.
            ToRoute(net, data, NetName);
            ToPad(net, data, NetName);
            return data;
        }
        private void ToRoute(ObjectNode net, List<AbstractData> data, string NetName)
        {
            foreach (var Wire in net.Entries)
            {
                // ShortListValue is tested first. A plain ListValue key is skipped silently, and
                // any other key type hits a debug break and is skipped too.
                if (!(Wire.Key is ShortListValue w))
                {
                    if (Wire.Key is ListValue)
                        continue;
                    else
                    {
                        Renrano.Utility.Debug.Setting.Break();
                        continue;
                    }
                }

                // A file without sections skips the layer check above, so a wire on a layer the
                // board lacks is skipped here with a warning.
                if (!layerDictionary.TryGetValue(w.Value, out int layerNo))
                {
                    warnings.Add(System.Renrano_.Message(System.LM.Message.Mes_RteNotfoundLayer).F(w.Value));
                    continue;
                }
                // Seed carries the wire's line width.
                long lineWidth = RteUnit.ToDatabaseUnits(w.Seed);
                List<long> xs = new List<long>();
                List<long> ys = new List<long>();

                // Numbers are x,y pairs. An entry with an odd count is skipped.
                if (w.Numbers.Count % 2 != 0)
                    continue;
                for (int i = 0; i < w.Numbers.Count; i += 2)
                {
                    xs.Add(RteUnit.ToDatabaseUnits(w.Numbers[i]));
                    ys.Add(RteUnit.ToDatabaseUnits(w.Numbers[i + 1]));
                }
                if (xs.Count != ys.Count)
                    continue;

                // Consecutive points become segments: (0,0),(10,0),(10,5) give two routes, and a
                // single point gives none.
                for (int i = 0; i < xs.Count - 1; i++)
                    data.Add(new Route(NetName, xs[i], ys[i], xs[i + 1], ys[i + 1], lineWidth, Renrano.Type.LineCapType.Circle, layerNo));
            }
        }
        private void ToPad(ObjectNode net, List<AbstractData> data, string NetName)
        {
            // Vias cannot be placed without a stack, so the whole net's modules are skipped with
            // one warning.
            if (viaStacks.IsEmpty() && net.Modules.Any())
            {
                warnings.Add(System.Renrano_.Message(System.LM.Message.Mes_FailedToConnectRoutesBecauseOfFailingToFindViaStack).F(NetName));
                return;
            }

            foreach (var via in net.Modules)
            {
                string viaName = via.FigureName.ToLower();
                int idx = 0;
                if (!viaName.Contains("via"))
                    continue;
                // The digits after "via" select the stack index: "VIA2" becomes "2", giving 2. A
                // name such as "via" or "via_a" fails to parse, and TryParse leaves idx at 0, so
                // the first stack is used.
                _ = int.TryParse(System.Text.RegularExpressions.Regex.Replace(viaName, @"via(?=[0-9]+)", ""), out idx);
                if (idx >= viaStacks.Count)
                {
                    warnings.Add(System.Renrano_.Message(System.LM.Message.Mes_RteNotfoundVia).F(viaName, NetName));
                    continue;
                }
                // Each placement works on a clone of the configured stack rather than the list
                // entry itself.
                ViaStack v = viaStacks[idx].Clone(true) as ViaStack;
                bool isBlind = v.IsAvailable;
                // For modules, Width and Height hold the via's x and y position.
                long x = RteUnit.ToDatabaseUnits(via.Width);
                long y = RteUnit.ToDatabaseUnits(via.Height);
                v.Move(x, y);
                v.NetName = NetName;
                data.Add(v);
            }
        }
    }
}

/// <summary>
/// Converts raw integer file coordinates to database units: the value is divided by UnitScale, then
/// converted according to the unit code.
/// </summary>
internal static class RteUnit
{
    public static string UnitName = "0.0";
    public static int UnitScale = 100000;

    public static long ToDatabaseUnits(int val)
    {
        double d = (double)val / UnitScale;
        // The code is lowercased, so "UM" also selects micrometres.
        switch (UnitName.ToLower())
        {
            case "0.00":
                {
                    return UnitConverterD.Inch2Du(d);
                }
            // "0.0" selects mils, "0.00" selects inches, µm selects micrometres, and any other
            // code is treated as millimetres.
            case "0.0":
                {
                    return UnitConverterD.Mil2Du(d);
                }
            case "um":
            case "μm":
                {
                    // Micrometres are turned into millimetres first: 2500 becomes 2.5 mm.
                    return UnitConverterD.Mm2Du(d / 1000);
                }
            default:
                {
                    return UnitConverterD.Mm2Du(d);
                }
        }
    }
}
