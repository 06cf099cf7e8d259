using Renrano.Data.PCB;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Point = System.Windows.Point;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The base of the preview images (PCBPreviewImagePanelEx for boards, PreviewImageWpfEx/PreviewImage for
    /// sheets): a WPF control that shows the bitmap a draw engine (072) paints into, fits the data into its
    /// size, zooms with the wheel and pans with the right button. The derived class hands the engine's view
    /// calls (scale, offset, surface) on through the abstract members and draws in Refresh.
    /// </summary>
    public abstract class PreviewImageWpfExBase : UserControl, IDisposable
    {
        /// <summary>
        /// How the preview is used: on the screen (None), or as the page of a print preview.
        /// </summary>
        [Flags]
        public enum PreviewModes
        {
            None = 0,
            /// <summary>Only data inside DrawableDuRect is drawn.</summary>
            UseDrawableRect = 1,
            /// <summary>The page is drawn as paper: white, the drawable frame, the origin inside the frame.</summary>
            PrinterOriginView = 2,
            /// <summary>The data is fitted again on every refresh.</summary>
            ResetRefresh = 4,
            /// <summary>A page of several sheets of paper.</summary>
            HgPapers = 8,
            /// <summary>A page of a tiled (several pages) print preview.</summary>
            TFStandard = UseDrawableRect | PrinterOriginView,
            /// <summary>The whole print target on one page.</summary>
            Full = UseDrawableRect | PrinterOriginView | 16,
        }

        /// <summary>
        /// Where the wheel zooms around: the cursor, or the centre of the view (library views).
        /// </summary>
        public enum MouseWheelCenters
        {
            Cursor,
            LibraryView,
        }

        /// <summary>Border round the image (its background shows where nothing is drawn).</summary>
        protected readonly Border Outer;
        /// <summary>The image the engine's surface is shown in.</summary>
        protected readonly System.Windows.Controls.Image Image;
        /// <summary>The small mark in the top-left corner (placed / new).</summary>
        protected readonly System.Windows.Controls.Image PreviewIcon;

        /// <summary>Pixel rectangle of the surface last created; empty until Create succeeds.</summary>
        protected System.Drawing.Rectangle _bitmapRect = System.Drawing.Rectangle.Empty;
        /// <summary>Set while Refresh draws.</summary>
        protected readonly StateCondition<bool> _refresh_entry = new StateCondition<bool>(false);
        /// <summary>A Refresh asked for while another one ran.</summary>
        protected bool _refresh_ready;
        /// <summary>True when the data to show was not found (the preview shows the not-found state).</summary>
        public bool? isNotFound;

        private Point? _pan_point;

        protected PreviewImageWpfExBase()
        {
            Image = new System.Windows.Controls.Image { Stretch = Stretch.None, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
            PreviewIcon = new System.Windows.Controls.Image { Stretch = Stretch.None, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top, IsHitTestVisible = false };
            Outer = new Border { Child = Image, ClipToBounds = true };
            var grid = new Grid();
            grid.Children.Add(Outer);
            grid.Children.Add(PreviewIcon);
            Content = grid;
            SizeChanged += (s, e) => { if (CreateIgnoreSize()) Refresh(); };
        }

        #region properties
        public PreviewModes PreviewMode { get; set; } = PreviewModes.None;
        public MouseWheelCenters MouseWheelCenter { get; set; } = MouseWheelCenters.Cursor;
        /// <summary>Pixels left free round the data when it is fitted.</summary>
        public double Space { get; set; }
        /// <summary>The area of the paper that may be drawn on (print previews), in design units.</summary>
        public RectangleL DrawableDuRect { get; set; }
        /// <summary>The paper's rectangle (print previews), in design units.</summary>
        public RectangleL OriginDuRect { get; set; }
        /// <summary>Where the origin mark is drawn, in design units.</summary>
        public PointL OriginPoint { get; set; }
        /// <summary>Text drawn on the page of a print preview (title, date ...).</summary>
        public string Info { get; set; }
        #endregion

        #region the engine's view, handed on by the derived class
        protected abstract void AddOffsetScreen(int dx, int dy);
        protected abstract long GetOffsetX();
        protected abstract long GetOffsetY();
        protected abstract double GetScale();
        protected abstract System.Drawing.Size GetPrimarySize();
        protected abstract void EnterActiveArea(System.Drawing.Rectangle rect);
        protected abstract void BeginPaint();
        protected abstract void Temporary2Surface();
        protected abstract void SetOffset(long x, long y);
        protected abstract void SetScale(double scale);
        protected abstract void CreateSurface(int width, int height);
        protected abstract RectangleL GetMaximalArea();
        protected abstract bool AllObjectsContainsKey(int objectId);
        /// <summary>True when there is nothing to draw (the derived classes' sense).</summary>
        protected abstract bool IsCanRefresh();
        protected abstract RectangleL GetObjectArea(int objectId);
        #endregion

        public abstract void Refresh();

        public virtual void Clear()
        {
            PreviewIcon.Source = null;
            Image.Source = null;
        }

        public virtual void SetDrawSetting(IPcbDrawingSetting setting)
        {
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Creates the surface in the control's present size; false while the control has no size.
        /// </summary>
        public bool Create()
        {
            int w = (int)ActualWidth;
            int h = (int)ActualHeight;
            if (w <= 0 || h <= 0)
            {
                w = double.IsNaN(Width) ? 0 : (int)Width;
                h = double.IsNaN(Height) ? 0 : (int)Height;
            }
            if (w <= 0 || h <= 0) return false;
            CreateSurface(w, h);
            _bitmapRect = new System.Drawing.Rectangle(0, 0, w, h);
            return true;
        }

        /// <summary>
        /// Creates the surface in the given size (off-screen images such as thumbnails); false for an empty size.
        /// </summary>
        public bool Create(int width, int height)
        {
            if (width <= 0 || height <= 0) return false;
            CreateSurface(width, height);
            _bitmapRect = new System.Drawing.Rectangle(0, 0, width, height);
            return true;
        }

        /// <summary>
        /// Creates the surface when the size changed (or none was made yet); false while the control has no size.
        /// </summary>
        protected bool CreateIgnoreSize()
        {
            int w = (int)(ActualWidth > 0 ? ActualWidth : (double.IsNaN(Width) ? 0 : Width));
            int h = (int)(ActualHeight > 0 ? ActualHeight : (double.IsNaN(Height) ? 0 : Height));
            if (w <= 0 || h <= 0) return false;
            if (_bitmapRect.Width == w && _bitmapRect.Height == h) return true;
            return Create();
        }

        /// <summary>
        /// Shows the not-found state: no bitmap, the background only.
        /// </summary>
        protected void _setup_notfound()
        {
            Image.Source = null;
        }

        /// <summary>
        /// Draws the bitmap pixel for pixel (no resampling blur).
        /// </summary>
        protected void _setup_anti_blur()
        {
            RenderOptions.SetBitmapScalingMode(Image, BitmapScalingMode.NearestNeighbor);
            UseLayoutRounding = true;
            SnapsToDevicePixels = true;
        }

        /// <summary>
        /// Fits all the data into the control and draws it; a page of a print preview (a drawable rectangle set) shows
        /// its page.
        /// </summary>
        public void Fit()
        {
            if (!CreateIgnoreSize()) return;
            if (!IsCanRefresh())
            {
                if ((PreviewMode & (PreviewModes.UseDrawableRect | PreviewModes.HgPapers)) != PreviewModes.None && !DrawableDuRect.IsEmpty)
                {
                    _fit_to_spacified_area_size(DrawableDuRect);
                }
                else
                {
                    // 7% round the data so it does not touch the edges.
                    _fit_to_spacified_area_size(GetMaximalArea().ToScaleTransform(1.07f));
                }
            }
            Refresh();
        }

        /// <summary>
        /// Zooms so that the object with this id fills the control, and draws (pins, pads the dialogs point at).
        /// </summary>
        public void Pan(int objectId)
        {
            if (!CreateIgnoreSize() || IsCanRefresh() || !AllObjectsContainsKey(objectId)) return;
            _fit_to_spacified_area_size(GetObjectArea(objectId));
            Refresh();
        }

        /// <summary>
        /// A section in which the preview is filled: Refresh calls inside it only mark a redraw, which runs once
        /// when the section ends.
        /// </summary>
        public IDisposable CreateSection_RefreshEntry()
        {
            var section = _refresh_entry.CreateSection_Change(true);
            return System.Reactive.Disposables.Disposable.Create(() =>
            {
                section.Dispose();
                if (_refresh_ready && !_refresh_entry.State)
                {
                    _refresh_ready = false;
                    Refresh();
                }
            });
        }

        /// <summary>
        /// How many design units one pixel of the surface shows at the current scale.
        /// </summary>
        public long GetDistanceOf1pixel()
        {
            return (long)(1E+09 / GetScale());
        }

        /// <summary>
        /// Sets scale and offset so that the area (design units) fits the surface, centred on the longer side.
        /// </summary>
        protected void _fit_to_spacified_area_size(RectangleL area)
        {
            double targetW = _bitmapRect.Width - 2 * Space;
            double targetH = _bitmapRect.Height - 2 * Space;
            if (targetW <= 0 || targetH <= 0) return;
            double areaW = area.Width * 1E-09;
            double areaH = area.Height * 1E-09;
            double scale = System.Math.Min(targetW / areaW, targetH / areaH);
            if (double.IsInfinity(scale) || double.IsNaN(scale) || scale <= 0)
            {
                scale = 1.0;
            }
            // The axis that limits the scale fills the surface (less Space), the other is centred.
            long x = area.X - ((long)(_bitmapRect.Width / scale * 1E+09) - area.Width) / 2;
            long y = area.Y - ((long)(_bitmapRect.Height / scale * 1E+09) - area.Height) / 2;
            SetScale(scale);
            SetOffset(x, y);
        }

        /// <summary>
        /// Shows the mark of the preview's state in the top-left corner (none: no mark).
        /// </summary>
        public void SetPreviewIcon(PreviewIconType type)
        {
            PreviewIcon.Source = null;
            PreviewIcon.ToolTip = type == PreviewIconType.none ? null : type.ToString();
        }

        #region zoom and pan
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            if (IsCanRefresh() || _bitmapRect.IsEmpty) return;
            var p = MouseWheelCenter == MouseWheelCenters.LibraryView ? new Point(_bitmapRect.Width / 2.0, _bitmapRect.Height / 2.0) : e.GetPosition(Image);
            double scale = GetScale();
            double newScale = e.Delta > 0 ? scale * 1.25 : scale / 1.25;
            // The design point under p stays under p: offset + p / scale is kept.
            long px = GetOffsetX() + (long)(p.X / scale * 1E+09);
            long py = GetOffsetY() + (long)((_bitmapRect.Height - p.Y) / scale * 1E+09);
            SetScale(newScale);
            SetOffset(px - (long)(p.X / newScale * 1E+09), py - (long)((_bitmapRect.Height - p.Y) / newScale * 1E+09));
            Refresh();
            e.Handled = true;
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonDown(e);
            _pan_point = e.GetPosition(this);
            CaptureMouse();
        }

        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonUp(e);
            _pan_point = null;
            ReleaseMouseCapture();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_pan_point == null || e.RightButton != MouseButtonState.Pressed) return;
            var p = e.GetPosition(this);
            AddOffsetScreen((int)(p.X - _pan_point.Value.X), (int)(p.Y - _pan_point.Value.Y));
            _pan_point = p;
            Refresh();
        }
        #endregion
    }
}
