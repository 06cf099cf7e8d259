using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Utility.Extension;
using FitType = Renrano.Data.PrinterSettingData.PrintFitType;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The print preview panels of the print dialogs (board, sheet, Gerber): the drawing laid out on pages as the print
    /// will be (PrintPageLayout), shown as a grid of page tiles (_grid) that keeps the paper's proportions. The kinds make
    /// the tiles, fill them and print through their print preview control. Refresh lays out again and redraws; in the
    /// specified-scale fit, dragging with the right button moves the paper offset and the wheel changes the scale.
    /// </summary>
    public abstract class AbstractPrintPreviewPanel : UserControl, IDisposable
    {
        protected Grid _grid = new Grid();
        protected RectangleL[,] _panelsDrawableDuRect = new RectangleL[1, 1];
        protected RectangleL[,] _panelsOriginDuRect = new RectangleL[1, 1];

        /// <summary>
        /// Set when the count of columns or rows changed, so that the tiles are made again.
        /// </summary>
        protected bool _cellChanged = true;

        /// <summary>
        /// Where the right button was last seen, for the paper offset drag.
        /// </summary>
        protected System.Drawing.Point _mousePoint;

        readonly StretchBox _box;

        protected AbstractPrintPreviewPanel()
        {
            _box = new StretchBox { Child = _grid };
            Content = _box;
            MouseMove += (s, e) => PrintPreviewPanel_MouseMove(s, e);
            MouseWheel += (s, e) => PrintPreviewPanel_MouseWheel(s, e);
            MouseRightButtonDown += (s, e) => _mousePoint = Mouse.GetPosition(this).ToDrawingPoint2Int();
        }

        /// <summary>
        /// The name of what is previewed (the title of the enlarged page's window).
        /// </summary>
        public string Title { get; set; }

        public PrinterSettingData PrinterSettingData { get; set; }
        public RectangleL? PrintTargetDuArea { get; set; }
        public RectangleL GraphicsMaximalArea { get; set; }
        public int ColumnsCount { get; private set; } = 1;
        public int RowsCount { get; private set; } = 1;

        /// <summary>
        /// The proportions the page grid is shown in (the size of all pages together).
        /// </summary>
        public Size StretchSize
        {
            get { return _box.StretchSize; }
            set { _box.StretchSize = value; }
        }

        /// <summary>
        /// The control that prints and shows one page enlarged.
        /// </summary>
        protected abstract FrameworkElement PreviewElement { get; }

        protected abstract void DoDispose();

        protected abstract UIElement CreatePreviewImage();

        protected abstract void ClearAndSetPreview(int current);

        public abstract void Print();

        protected abstract void InnerPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e);

        protected abstract void CreateGraphicsCanvas();

        protected abstract void RefreshCanvas();

        protected abstract void RecalcMaximalArea(bool framefit);

        /// <summary>
        /// The paper size (inches) the drawing's frame is drawn for; Empty when it names none.
        /// </summary>
        protected virtual Size GetFrameSize()
        {
            return Size.Empty;
        }

        protected virtual void PrintPreviewPanel_MouseMove(object sender, MouseEventArgs e)
        {
        }

        protected virtual void PrintPreviewPanel_MouseWheel(object sender, MouseWheelEventArgs e)
        {
        }

        /// <summary>
        /// Lays the drawing out on the pages again (after the print setting, the scale or the paper offset changed).
        /// </summary>
        protected void ReSettingDrawEngine()
        {
            var page = PrintPageLayout.GetImageableArea(PrinterSettingData) ?? new Rect(0, 0, 8.27, 11.69);
            var fit = PrinterSettingData?.FitType ?? FitType.PaperFit;
            RecalcMaximalArea(fit == FitType.FrameToPaperSize);
            var layout = PrintPageLayout.Layout(PrinterSettingData, GraphicsMaximalArea, GetFrameSize, page.Width, page.Height);
            var columns = layout.Drawable.GetLength(0);
            var rows = layout.Drawable.GetLength(1);
            if (columns != ColumnsCount || rows != RowsCount)
            {
                _cellChanged = true;
            }
            ColumnsCount = columns;
            RowsCount = rows;
            _panelsDrawableDuRect = layout.Drawable;
            _panelsOriginDuRect = layout.Origin;
        }

        /// <summary>
        /// Lays out again and redraws the page tiles.
        /// </summary>
        public void Refresh()
        {
            if (PrinterSettingData == null) return;
            ReSettingDrawEngine();
            CreateGraphicsCanvas();
            RefreshCanvas();
        }

        public void Dispose()
        {
            DoDispose();
        }
    }

    /// <summary>
    /// Shows its child as large as it fits while keeping the proportions of StretchSize.
    /// </summary>
    public class StretchBox : Decorator
    {
        Size _stretch_size = Size.Empty;

        public Size StretchSize
        {
            get { return _stretch_size; }
            set
            {
                _stretch_size = value;
                InvalidateMeasure();
            }
        }

        Size _fit(Size available)
        {
            if (_stretch_size.IsEmpty || _stretch_size.Width <= 0 || _stretch_size.Height <= 0) return available;
            if (double.IsInfinity(available.Width) && double.IsInfinity(available.Height)) return available;
            double rate = Math.Min(
                double.IsInfinity(available.Width) ? double.MaxValue : available.Width / _stretch_size.Width,
                double.IsInfinity(available.Height) ? double.MaxValue : available.Height / _stretch_size.Height);
            return new Size(_stretch_size.Width * rate, _stretch_size.Height * rate);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            var size = _fit(constraint);
            Child?.Measure(size);
            if (double.IsInfinity(size.Width) || double.IsInfinity(size.Height))
            {
                return Child?.DesiredSize ?? new Size();
            }
            return size;
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            var size = _fit(arrangeSize);
            var x = (arrangeSize.Width - size.Width) / 2;
            var y = (arrangeSize.Height - size.Height) / 2;
            Child?.Arrange(new Rect(x, y, size.Width, size.Height));
            return arrangeSize;
        }
    }
}
