using System;

namespace Renrano.Utility.Print
{
    /// <summary>
    /// A paper size of a printer, wrapping the System.Drawing one (kept in Tag).
    /// </summary>
    public class PaperSize
    {
        public PaperSize(System.Drawing.Printing.PaperSize paper)
        {
            Tag = paper;
        }

        /// <summary>
        /// The wrapped System.Drawing.Printing.PaperSize.
        /// </summary>
        public object Tag { get; }

        /// <summary>
        /// The paper's name: the printer driver's, until a name is set (the PCB print dialog sets the name an
        /// imported print setting file recorded).
        /// </summary>
        public string Name
        {
            get => _name ?? (Tag as System.Drawing.Printing.PaperSize)?.PaperName;
            set => _name = value;
        }

        private string _name;

        /// <summary>
        /// Width and height in millimetres (System.Drawing gives hundredths of an inch).
        /// </summary>
        public double MmWidth => ((Tag as System.Drawing.Printing.PaperSize)?.Width ?? 0) * 0.254;

        public double MmHeight => ((Tag as System.Drawing.Printing.PaperSize)?.Height ?? 0) * 0.254;

        /// <summary>
        /// Orders by area (width times height, hundredths of an inch), then by name.
        /// </summary>
        public static int Comparison(PaperSize a, PaperSize b)
        {
            var pa = a?.Tag as System.Drawing.Printing.PaperSize;
            var pb = b?.Tag as System.Drawing.Printing.PaperSize;
            if (pa == null || pb == null) return (pa == null ? 0 : 1) - (pb == null ? 0 : 1);
            var c = ((long)pa.Width * pa.Height).CompareTo((long)pb.Width * pb.Height);
            return c != 0 ? c : string.Compare(pa.PaperName, pb.PaperName, StringComparison.CurrentCulture);
        }
    }
}
