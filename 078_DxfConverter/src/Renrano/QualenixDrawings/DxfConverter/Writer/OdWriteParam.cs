/*
 * Holds the export settings in static properties shared by every caller, so the export dialog sets
 * them and the writer reads them later. Initialize restores each setting to its default and sets
 * both lists to null.
 */
using Renrano.Data;
using Renrano.Utility;
using System.Collections.Generic;

namespace Renrano.QualenixDrawings.DxfConverter.Writer{
    /// <summary>
    /// Dialog settings shared between the export dialog and QualenixDxfWriter.Write; the values stay in
    /// place until Initialize runs.
    /// </summary>
    public static class OdWriteParam{
        public static string path { get; set; }

        public static ExportDXFDialog_SaveType type { get; set; }

        public static ExportDXFDialog_DwgVersion version { get; set; }

        public static ExportDXFDialog_MeasurementValue measurement { get; set; }

        public static bool blockmode { get; set; }

        public static bool onepathmode { get; set; }

        public static bool teadropmode { get; set; }

        public static bool textlinemode { get; set; }

        public static ExportDXFDialog_RouteType routemode { get; set; }

        public static bool routecap { get; set; }

        public static List<NotifyPair<System.Numerics.BigInteger, string, string, bool, uint>> Objectlist {get; set;}

        /// <summary>
        /// Its element type matches the rows that QualenixDxfWriter.GetPcbLayerList yields: number,
        /// shared name, display name, visibility and colour.
        /// </summary>
        public static List<NotifyPair<int, string, string, bool, uint>> Layerlist { get; set;}

        /// <summary>
        /// QualenixDxfWriter.Write calls this only after a successful write. If the write fails,
        /// the last dialog values stay in place until something else calls it.
        /// </summary>
        public static void Initialize(){
            path = string.Empty;

            type = ExportDXFDialog_SaveType.kDwg;

            version = ExportDXFDialog_DwgVersion.vAC32;

            measurement = ExportDXFDialog_MeasurementValue.kMetric;

            blockmode = true;

            onepathmode = false;

            teadropmode = false;

            textlinemode = true;

            routemode = ExportDXFDialog_RouteType.Width;

            routecap = false;

            Objectlist = null;

            Layerlist = null;
        }
    }
}
