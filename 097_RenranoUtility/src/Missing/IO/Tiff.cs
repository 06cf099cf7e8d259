// Tiff previews of exported files (called by 063 ExportPostProcessor). Text files are drawn to TIFF pages here for real
// (System.Drawing). Rendering PDF and spreadsheet files needs a document renderer that is not in the first commit and is
// not rebuilt: PdfToTiff and ExcelToTiff are plain stand-ins that refuse (NotSupportedException; the caller counts the
// preview as failed).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Renrano.Utility.IO
{
    public static class Tiff
    {
        /// <summary>
        /// Save maps each member to the GDI+ EncoderValue of the same name; any value not listed
        /// there falls back to no compression.
        /// </summary>
        public enum TiffCompression
        {
            None,
            Lzw,
            Ccitt3,
            Ccitt4,
            Rle,
        }

        public interface ITiffOption
        {
            int DPI { get; }
            TiffCompression Compression { get; }
        }

        public interface IPdfToTiffOption : ITiffOption
        {
            int MaxPageCount { get; }
            bool NeedAllPage { get; }
        }

        public interface IExcelToTiffOption : IPdfToTiffOption
        {
            string ExcelToPdfErrorMessage { get; }
        }

        public class DefaultAsciiTiffOption : ITiffOption
        {
            public int DPI => 200;
            public TiffCompression Compression => TiffCompression.Lzw;
        }

        public class DefaultExcelToTiffOption : IExcelToTiffOption
        {
            /// <summary>
            /// Read anew on each access, with the property's own name as the resource key.
            /// </summary>
            public string ExcelToPdfErrorMessage => System.LM.GetResource(nameof(ExcelToPdfErrorMessage));
            public int MaxPageCount => 30;
            public bool NeedAllPage => true;
            public int DPI => 200;
            public TiffCompression Compression => TiffCompression.Ccitt4;
        }

        /// <summary>
        /// Always throws NotSupportedException with the source path in its message, so no
        /// destination file is written; callers must expect the exception.
        /// </summary>
        public static void PdfToTiff(string source, string destination, IPdfToTiffOption option)
        {
            throw new NotSupportedException("No PDF renderer: " + source);
        }

        public static void ExcelToTiff(string source, string destination, IExcelToTiffOption option)
        {
            // The message comes from the option, so option must not be null.
            throw new NotSupportedException(option.ExcelToPdfErrorMessage);
        }

        /// <summary>Draws the text file on A4 pages (monospace, 10 pt, 32 bpp) and writes them as one multi-page TIFF
        /// (the CCITT codecs take 1 bpp pages only, so text pages go with None, Lzw or Rle).</summary>
        public static void AsciiToTiff(string source, string destination, ITiffOption option)
        {
            // An empty file gives no lines, which the page loop below still turns into one blank
            // page.
            string[] lines = File.ReadAllLines(source);
            // A4 is 8.27 by 11.69 inches, so at 200 DPI a page is 1654 by 2338 pixels with a
            // 100-pixel margin.
            int width = (int)(8.27 * option.DPI), height = (int)(11.69 * option.DPI), margin = option.DPI / 2;
            using (var font = new Font(FontFamily.GenericMonospace, 10f, GraphicsUnit.Point))
            {
                // 10 points is 10/72 inch; at 200 DPI that is about 27.8 pixels, and the 1.2
                // factor spaces rows about 33.3 pixels apart.
                float lineHeight = 10f / 72f * option.DPI * 1.2f;
                // At 200 DPI, (2338 - 200) / 33.3 gives 64 lines a page; the floor of 1 keeps
                // start advancing when the text area holds less than one line.
                int perPage = System.Math.Max(1, (int)((height - 2 * margin) / lineHeight));
                var pages = new List<Bitmap>();
                try
                {
                    // The start == 0 test runs the first pass even with no lines, so Save always
                    // has a pages[0]; 130 lines at 64 a page start pages at 0, 64 and 128.
                    for (int start = 0; start == 0 || start < lines.Length; start += perPage)
                    {
                        var page = new Bitmap(width, height);
                        // Stores the DPI in the bitmap so the TIFF pages come out at A4 size
                        // rather than at the default resolution.
                        page.SetResolution(option.DPI, option.DPI);
                        using (var g = Graphics.FromImage(page))
                        {
                            // A new bitmap is fully transparent, so the page is painted white
                            // before the text.
                            g.Clear(Color.White);
                            int i = 0;
                            // Takes this page's slice of lines; i counts rows within the page, so
                            // row n sits at margin + n * lineHeight, and text wider than the page
                            // is cut off at the bitmap edge.
                            foreach (var line in lines.Skip(start).Take(perPage))
                                g.DrawString(line, font, Brushes.Black, margin, margin + lineHeight * i++);
                        }
                        pages.Add(page);
                    }
                    Save(pages, destination, option.Compression);
                }
                finally
                {
                    // Frees every page made, whether saving succeeded or threw.
                    pages.ForEach(p => p.Dispose());
                }
            }
        }

        private static void Save(List<Bitmap> pages, string destination, TiffCompression compression)
        {
            // First throws InvalidOperationException when no installed encoder has the TIFF MIME
            // type.
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.MimeType == "image/tiff");
            EncoderValue value;
            switch (compression)
            {
                case TiffCompression.Lzw: value = EncoderValue.CompressionLZW; break;
                case TiffCompression.Ccitt3: value = EncoderValue.CompressionCCITT3; break;
                case TiffCompression.Ccitt4: value = EncoderValue.CompressionCCITT4; break;
                case TiffCompression.Rle: value = EncoderValue.CompressionRle; break;
                default: value = EncoderValue.CompressionNone; break;
            }
            // GDI+ builds a multi-page TIFF in three steps that must come in this order: Save with
            // MultiFrame writes the first page and opens the file, each SaveAdd with
            // FrameDimensionPage appends a page, and the last SaveAdd with Flush closes the file;
            // the compression in Param[0] applies to every page.
            using (var parameters = new EncoderParameters(2))
            {
                parameters.Param[0] = new EncoderParameter(Encoder.Compression, (long)value);
                parameters.Param[1] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.MultiFrame);
                pages[0].Save(destination, codec, parameters);
                parameters.Param[1] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);
                // Later pages are added through pages[0], the image that holds the open encoder.
                for (int i = 1; i < pages.Count; i++)
                    pages[0].SaveAdd(pages[i], parameters);
                parameters.Param[1] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.Flush);
                pages[0].SaveAdd(parameters);
            }
        }
    }
}
