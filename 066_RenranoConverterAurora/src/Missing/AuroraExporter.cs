using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Aurora
{
    /// <summary>
    /// The design export's writer of a PCB (ExportJaltarixDesign): writes the files of this part into a folder and lists
    /// their paths. The stack-up report is the one writer the first commit holds.
    /// </summary>
    public class AuroraExporter
    {
        readonly IPCBDataCoreInfo coreInfo;

        readonly List<string> exportPaths = new List<string>();

        public AuroraExporter(IPCBDataCoreInfo info)
        {
            coreInfo = info;
        }

        /// <summary>The files written by the last Export, in the order they were written.</summary>
        public IEnumerable<string> ExportPaths => exportPaths;

        public void Export(string folder)
        {
            exportPaths.Clear();
            exportPaths.Add(new StackupReportWriter(coreInfo).WriteReport(folder));
        }

        /// <summary>A length of the design (design units) in millimetres, as the report lists thicknesses.</summary>
        public static double ToScaled(long value) => UnitConverterD.Du2Mm(value);
    }
}
