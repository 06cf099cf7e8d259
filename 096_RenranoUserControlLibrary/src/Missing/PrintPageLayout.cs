using System;
using System.Drawing.Printing;
using Renrano.Data;
using Renrano.Utility.Converter;
using FitType = Renrano.Data.PrinterSettingData.PrintFitType;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// How the print previews (PrintPreviewControl, AbstractPrintPreviewPanel) lay a drawing out on paper: the printer's
    /// imageable area, and the pages (columns and rows) the drawing's area takes at the scale the fit type gives.
    /// </summary>
    internal static class PrintPageLayout
    {
        internal sealed class Pages
        {
            /// <summary>The part of the drawing (Du) each page shows, [column, row], paper offset applied.</summary>
            public RectangleL[,] Drawable;

            /// <summary>The same pages before the paper offset.</summary>
            public RectangleL[,] Origin;
        }

        /// <summary>
        /// The imageable area of the printer and paper of setting, in inches (X, Y: its corner from the paper's corner);
        /// null when the printer is not there.
        /// </summary>
        public static System.Windows.Rect? GetImageableArea(PrinterSettingData setting)
        {
            if (setting == null) return null;
            try
            {
                var page = setting.ExportPageSettings();
                var printable = page.PrintableArea;
                return new System.Windows.Rect(page.HardMarginX / 100.0, page.HardMarginY / 100.0, printable.Width / 100.0, printable.Height / 100.0);
            }
            catch (InvalidPrinterException)
            {
                return null;
            }
        }

        /// <summary>
        /// Fits area on pages of page_width x page_height inches: PaperFit scales it onto one page, FrameToPaperSize
        /// scales the frame's paper (frame_size, inches) onto one page, PaperSpecifiedFit keeps the chosen scale and
        /// takes as many pages as the area needs. The scale used is written back to setting.SelectScale. Pages run left
        /// to right and top down from the area's top left corner, moved by the paper offset.
        /// </summary>
        public static Pages Layout(PrinterSettingData setting, RectangleL area, Func<System.Windows.Size> frame_size, double page_width, double page_height)
        {
            var fit = setting?.FitType ?? FitType.PaperFit;
            double page_w = UnitConverterD.Inch2Du(page_width);
            double page_h = UnitConverterD.Inch2Du(page_height);
            double scale = setting?.SelectScale ?? 1.0;
            int columns = 1, rows = 1;
            switch (fit)
            {
                case FitType.PaperSpecifiedFit:
                    if (scale <= 0) scale = 1.0;
                    columns = Math.Max(1, (int)Math.Ceiling(area.Width * scale / page_w));
                    rows = Math.Max(1, (int)Math.Ceiling(area.Height * scale / page_h));
                    break;
                case FitType.FrameToPaperSize:
                    var frame = frame_size();
                    if (!frame.IsEmpty && frame.Width > 0 && frame.Height > 0)
                    {
                        scale = Math.Min(page_width / frame.Width, page_height / frame.Height);
                        break;
                    }
                    goto default;
                default:
                    if (area.Width > 0 && area.Height > 0)
                    {
                        scale = Math.Min(page_w / area.Width, page_h / area.Height);
                    }
                    break;
            }
            if (setting != null)
            {
                setting.SelectScale = scale;
            }

            long w = (long)(page_w / scale);
            long h = (long)(page_h / scale);
            long offset_x = setting?.PaperOffsetX ?? 0;
            long offset_y = setting?.PaperOffsetY ?? 0;
            var pages = new Pages { Drawable = new RectangleL[columns, rows], Origin = new RectangleL[columns, rows] };
            for (int c = 0; c < columns; c++)
            {
                for (int r = 0; r < rows; r++)
                {
                    pages.Origin[c, r] = new RectangleL(area.X + c * w, area.Y + area.Height - (r + 1) * h, w, h);
                    pages.Drawable[c, r] = new RectangleL(pages.Origin[c, r].X - offset_x, pages.Origin[c, r].Y + offset_y, w, h);
                }
            }
            return pages;
        }
    }
}
