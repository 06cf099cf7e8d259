using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Renrano.Data;
using Renrano.Interface.UserControlLibrary;
using Renrano.Utility.Converter;
using FitType = Renrano.Data.PrinterSettingData.PrintFitType;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The print preview base of the board, sheet and Gerber print previews. A sheet (GetDataManagerCount of them) is laid
    /// out on pages of the printer's imageable extent: fitted to one page (PaperFit), fitted by its frame's paper size
    /// (FrameToPaperSize) or at the chosen scale on as many pages as it needs (PaperSpecifiedFit). Each page's part of the
    /// drawing (in Du) is kept in _panels_drawable_du_rect[sheet][column, row]; Draw(Graphics) draws _current_page of
    /// _current_sheet, for the printer, a PDF file or the preview shown by this element.
    /// </summary>
    public abstract partial class PrintPreviewControl : FrameworkElement, IPrintPreviewControl
    {
        /// <summary>
        /// The height of the strip under the drawable area that the edition's watermark is drawn in (inches), and the
        /// part of it left free above the mark (a tenth of the strip).
        /// </summary>
        public const double WaterMarkHeight = 0.5;
        public const double WaterMarkHeight_margin = 0.05;

        /// <summary>
        /// What Draw draws for: the printer (the device origin is the imageable corner), the preview, or a file.
        /// </summary>
        protected enum Mode
        {
            Print,
            Preview,
            File,
        }

        protected Mode _mode = Mode.Preview;
        protected int _current_sheet;
        protected int _current_page;
        protected bool _allow_mouse_event;
        protected PrintDocument _print_document = new PrintDocument();

        /// <summary>
        /// Per sheet: the part of the drawing (Du) each page shows, [column, row]; the origin rectangles are the same pages
        /// before the paper offset is applied.
        /// </summary>
        protected Dictionary<int, RectangleL[,]> _panels_drawable_du_rect = new Dictionary<int, RectangleL[,]>();
        protected Dictionary<int, RectangleL[,]> _panels_origin_du_rect = new Dictionary<int, RectangleL[,]>();

        public string DocumentName { get; set; }
        public PrinterSettingData PrinterSettingData { get; set; }
        public RectangleL? PrintTargetDuArea { get; set; }

        /// <summary>
        /// The drawing's extent (Du) that is laid out on the pages.
        /// </summary>
        public RectangleL GraphicsMaximalArea { get; set; }

        public int ColumnsCount { get; private set; } = 1;
        public int RowsCount { get; private set; } = 1;

        /// <summary>
        /// The printer's imageable area in inches: its corner from the paper corner and its size.
        /// </summary>
        public double ImageableOriginLeft { get; private set; }
        public double ImageableOriginTop { get; private set; }
        public double ImageableExtentWidth { get; private set; } = 8.27;
        public double ImageableExtentHeight { get; private set; } = 11.69;

        /// <summary>
        /// The page's size in screen pixels (96 per inch).
        /// </summary>
        public int GraphicCanvasWidth => (int)(ImageableExtentWidth * 96);
        public int GraphicCanvasHeight => (int)(ImageableExtentHeight * 96);

        protected abstract int GetDataManagerCount { get; }

        protected abstract void Draw(Graphics g);

        protected abstract void _recalc_maximal_area(bool framefit);

        /// <summary>
        /// The paper size (inches) the sheet's frame is drawn for; Empty when it names none.
        /// </summary>
        protected virtual System.Windows.Size _get_frame_size()
        {
            return System.Windows.Size.Empty;
        }

        /// <summary>
        /// Turns extra copies into extra sheets (the kinds that print copies that way override it).
        /// </summary>
        protected virtual void ApplyCopyCountToDataManager()
        {
        }

        /// <summary>
        /// Lays out the current sheet before its pages are drawn.
        /// </summary>
        protected virtual void PreparePrintSetting()
        {
            ReCalcProperties();
        }

        /// <summary>
        /// Reads the printer's imageable area and lays the current sheet out on pages.
        /// </summary>
        public void ReCalcProperties()
        {
            var page = PrintPageLayout.GetImageableArea(PrinterSettingData);
            if (page.HasValue)
            {
                ImageableOriginLeft = page.Value.X;
                ImageableOriginTop = page.Value.Y;
                ImageableExtentWidth = page.Value.Width;
                ImageableExtentHeight = page.Value.Height;
            }
            var fit = PrinterSettingData?.FitType ?? FitType.PaperFit;
            _recalc_maximal_area(fit == FitType.FrameToPaperSize);

            var layout = PrintPageLayout.Layout(PrinterSettingData, GraphicsMaximalArea, _get_frame_size, ImageableExtentWidth, ImageableExtentHeight);
            ColumnsCount = layout.Drawable.GetLength(0);
            RowsCount = layout.Drawable.GetLength(1);
            _panels_drawable_du_rect[_current_sheet] = layout.Drawable;
            _panels_origin_du_rect[_current_sheet] = layout.Origin;
        }

        /// <summary>
        /// Sends every page of every sheet to the printer; false when printing failed.
        /// </summary>
        public bool Print()
        {
            return _print(null);
        }

        /// <summary>
        /// Prints every page to file_name through the system's PDF printer; false when it could not be written.
        /// </summary>
        public bool SavePdfFile(string file_name)
        {
            return _print(file_name);
        }

        private bool _print(string pdf_file_name)
        {
            try
            {
                ApplyCopyCountToDataManager();
                int sheets = GetDataManagerCount;
                if (sheets <= 0) return false;

                _mode = pdf_file_name == null ? Mode.Print : Mode.File;
                _current_sheet = 0;
                _current_page = 0;

                _print_document.DocumentName = DocumentName ?? string.Empty;
                _print_document.PrintController = new StandardPrintController();
                if (PrinterSettingData != null)
                {
                    var page = PrinterSettingData.ExportPageSettings();
                    _print_document.PrinterSettings = page.PrinterSettings;
                    _print_document.DefaultPageSettings = page;
                }
                if (pdf_file_name != null)
                {
                    _print_document.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                    _print_document.PrinterSettings.PrintToFile = true;
                    _print_document.PrinterSettings.PrintFileName = pdf_file_name;
                }

                PreparePrintSetting();
                PrintPageEventHandler handler = (s, e) =>
                {
                    Draw(e.Graphics);
                    _current_page++;
                    if (_current_page >= ColumnsCount * RowsCount)
                    {
                        _current_page = 0;
                        _current_sheet++;
                        if (_current_sheet < sheets)
                        {
                            PreparePrintSetting();
                        }
                    }
                    e.HasMorePages = _current_sheet < sheets;
                };
                _print_document.PrintPage += handler;
                try
                {
                    _print_document.Print();
                }
                finally
                {
                    _print_document.PrintPage -= handler;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                _mode = Mode.Preview;
                _current_sheet = 0;
                _current_page = 0;
            }
        }

        /// <summary>
        /// Shows page current of the current sheet.
        /// </summary>
        public void Refresh(int current)
        {
            _mode = Mode.Preview;
            _current_page = current;
            if (GetDataManagerCount > 0)
            {
                PreparePrintSetting();
            }
            InvalidateVisual();
        }

        public void Refresh()
        {
            Refresh(_current_page);
        }

        /// <summary>
        /// The preview: the current page drawn on a white page of the imageable extent (at the screen's resolution), shown
        /// as large as this element allows in the page's proportions.
        /// </summary>
        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            if (GetDataManagerCount <= 0 || !_panels_drawable_du_rect.ContainsKey(_current_sheet)) return;
            if (ImageableExtentWidth <= 0 || ImageableExtentHeight <= 0 || ActualWidth <= 0 || ActualHeight <= 0) return;
            if (_current_page >= ColumnsCount * RowsCount) return;

            float dpi;
            using (var screen = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpi = screen.DpiX;
            }
            using (var bitmap = new Bitmap((int)(ImageableExtentWidth * dpi), (int)(ImageableExtentHeight * dpi)))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(System.Drawing.Color.White);
                    Draw(g);
                }
                var hbitmap = bitmap.GetHbitmap();
                try
                {
                    var source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hbitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    double rate = Math.Min(ActualWidth / bitmap.Width, ActualHeight / bitmap.Height);
                    double w = bitmap.Width * rate, h = bitmap.Height * rate;
                    dc.DrawImage(source, new Rect((ActualWidth - w) / 2, (ActualHeight - h) / 2, w, h));
                }
                finally
                {
                    Renrano.Win32.GDI32.DeleteObject(hbitmap);
                }
            }
        }

        /// <summary>
        /// A window text of the part's hidden string table, by number.
        /// </summary>
        protected string GetWindowText(int id)
        {
            return hd.bxh(id);
        }

        public void Dispose()
        {
            _print_document.Dispose();
        }
    }
}
