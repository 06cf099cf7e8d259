using System.Drawing.Printing;

namespace Renrano.Utility.Print.NET20
{
    /// <summary>
    /// A printer: its name, its paper sizes and the paper information for one of them.
    /// </summary>
    public abstract class AbstractPrinterInfo
    {
        public abstract string PrinterName { get; }

        public abstract Renrano.Utility.Print.PaperSize[] PaperSizes { get; }

        public abstract Renrano.Utility.Print.PaperSize DefaultPaperSize { get; }

        public abstract AbstractPaperInfo At(Renrano.Utility.Print.PaperSize size);
    }

    /// <summary>
    /// One paper size as set up on one printer.
    /// </summary>
    public abstract class AbstractPaperInfo
    {
    }

    /// <summary>
    /// A paper size of a printer with the printer's settings.
    /// </summary>
    public class PaperInfo : AbstractPaperInfo
    {
        readonly PrinterSettings settings;
        readonly System.Drawing.Printing.PaperSize paper;

        public PaperInfo(PrinterSettings settings, System.Drawing.Printing.PaperSize paper)
        {
            this.settings = settings;
            this.paper = paper;
        }
    }
}
