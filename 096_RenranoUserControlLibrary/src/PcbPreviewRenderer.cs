/*
 * Wraps one PreciselyScaledPCBDrawEngine together with the PCB data, temporary data and
 * environment it draws; the view's scale and offset live in the engine. CreateSurface must be
 * called first, because it stores the target size and background color that Fit, PanArea and
 * RenderPreview read. Fit and PanArea turn a board rectangle into a scale and an offset.
 * RenderPreview clears the surface and then draws grid, objects, highlights and origin, in that
 * order. Callers read the finished pixels through GetBitmapSource, GetPixelDataPtr or BltToDevice.
 */
using Renrano.Data.PCB;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Media.Imaging;

namespace Renrano.UserControlLibrary {
    /// <summary>
    /// encapsulate PCB Drawing and manipulating parameters.
    /// </summary>
    public class PcbPreviewRenderer : IDisposable {
        /// <summary>
        /// Every view call and all drawing go through this engine, and it is the only member
        /// Dispose disposes.
        /// </summary>
        private readonly PreciselyScaledPCBDrawEngine _draw_engine;

        /// <summary>
        /// Stays zero until CreateSurface runs, and Fit does nothing while either dimension is
        /// zero.
        /// </summary>
        private int               _target_width;
        private int               _target_height;
        /// <summary>
        /// Used both when the surface is created and at the start of each RenderPreview.
        /// </summary>
        private Color             _target_background_color;
        private PCBObjects        _data_manager;
        private PCBTempDataManager _temp_data_manager;
        private PCBEnvironment     _environment;

        /// <summary>
        /// One filter instance is reused throughout. SetHighlightsColor and AddHighlights assign it
        /// to the environment's ColorFilter.
        /// </summary>
        private readonly HighlightColorFilter   _highlights_filter = new HighlightColorFilter();
        /// <summary>
        /// These objects are drawn again as highlights after the normal pass, and duplicates are
        /// kept.
        /// </summary>
        private readonly List<AbstractData>      _highlight_objs    = new List<AbstractData>();
        /// <summary>
        /// Stays at its default value unless set, and is drawn as the origin marker when
        /// IsDrawOriginPoint is on.
        /// </summary>
        private PointL                            _origin_point;

        private bool                              _if_draw_grid;
        private bool                              _if_draw_origin_point;

        public PcbPreviewRenderer() {
            _draw_engine        = new PreciselyScaledPCBDrawEngine();
            // Starts with an empty data set, a temp manager built with null and a fresh
            // environment. This way the references RenderPreview reads are not null before any
            // data is assigned.
            DataManager     = new PCBObjects();
            TempDataManager = new PCBTempDataManager(null);
            Environment     = new PCBEnvironment();
        }

        #region IDisposable

        /// <summary>
        /// Release all unmanaged resources
        /// </summary>
        public void Dispose() {
            _draw_engine?.Dispose();
            // After this the three references are null, so methods that read them cannot be used
            // on this instance.
            DataManager     = null;
            TempDataManager = null;
            Environment     = null;
        }

        #endregion

        #region properties

        /// <summary>
        /// PCB drawing engine property
        /// </summary>
        public PreciselyScaledPCBDrawEngine DrawEngine => _draw_engine;

        /// <summary>
        /// draw object management class property
        /// </summary>
        public PCBObjects DataManager {
            get => _data_manager;
            set => _data_manager = value;
        }

        public PCBTempDataManager TempDataManager {
            get => _temp_data_manager;
            set => _temp_data_manager = value;
        }

        public PCBEnvironment Environment {
            get => _environment;
            set => _environment = value;
        }

        #endregion

        #region view frame operation

        public void SetOffset(long x, long y) {
            _draw_engine.SetOffset(x, y);
        }

        public void SetScale(double scale) {
            _draw_engine.SetScale(scale);
        }

        public long GetOffsetX() {
            return _draw_engine.GetOffsetX();
        }

        public long GetOffsetY() {
            return _draw_engine.GetOffsetY();
        }

        public double GetScale() {
            return _draw_engine.GetScale();
        }

        #endregion

        #region Fit

        public RectangleL GetMaximalArea() {
            // Covers only the visible objects, as reported by the data set.
            return DataManager.GetMaximalVisibleObjectsArea();
        }

        public void AddOffsetScreen(int dx, int dy) {
            // Shifts the view by a delta in screen pixels.
            _draw_engine.AddOffsetScreen(dx, dy);
        }

        public virtual void Fit() {
            Fit(GetMaximalArea());
        }

        public void Fit(RectangleL arg_area) {
            // With no surface size the scale would be zero, so fitting waits until CreateSurface
            // has run.
            if ((_target_width == 0) || (_target_height == 0)) {
                return;
            }

            // The rectangle goes through ToScaleTransform(1.07f) first, and the result is what
            // gets fitted.
            var area        = arg_area.ToScaleTransform(1.07f);
            _fit_to_specified_area_size(area);
        }

        /// <summary>
        /// 基準領域を矩形のままズームして描画領域内部に収まるようにする
        /// </summary>
        /// <param name="area">拡大箇所</param>
        protected void _fit_to_specified_area_size(RectangleL area) {
            // Sizes are converted to mm, so SC comes out as surface pixels per mm.
            double areaW = _du_2_mm(area.Width);
            double areaH = _du_2_mm(area.Height);

            long   DO, DU;
            double SC;

            double sx = _target_width  / areaW;
            double sy = _target_height / areaH;

            // The tighter axis sets the scale and starts at the area's edge, and the other axis is
            // centred. For example, a surface of 800x400 and an area of 4x4 mm give sx 200 and sy
            // 100. SC is then 100, DU is area.Y, and DO is area.X minus (8 mm - 4 mm)/2.
            if (sx < sy) {
                SC = sx;
                DO = area.X;
                DU = area.Y - ((_target_height / SC).Mm2Du() - area.Height) / 2;
            } else {
                SC = sy;
                DO = area.X - ((_target_width / SC).Mm2Du() - area.Width) / 2;
                DU = area.Y;
            }

            // Only a zero-size area makes both ratios infinite. The scale then falls back to 1.0,
            // and the offset stays at the area's corner.
            if (double.IsInfinity(SC)) {
                SC = 1.0;
            }

            SetScale(SC);
            SetOffset(DO, DU);
        }

        #endregion

        #region pan

        public void PanArea(RectangleL source_area, bool hold_scale) {
            // Grows the shorter side to match the longer one, keeping the area centred. For
            // example, a 10x4 area moves Y up by 3 and becomes 10x10.
            if (source_area.Height > source_area.Width) {
                long width_difference = source_area.Height - source_area.Width;
                source_area.X -= width_difference / 2;
                source_area.Width = source_area.Height;
            } else {
                long height_difference = source_area.Width - source_area.Height;
                source_area.Y -= height_difference / 2;
                source_area.Height = source_area.Width;
            }

            long min_x = source_area.X;
            long max_x = source_area.Right;
            long min_y = source_area.Y;
            long max_y = source_area.Bottom;

            double active_document_width  = _target_width;
            double active_document_height = _target_height;
            double engine_scale           = GetScale();
            // The factor 1.3 is passed to ToScaleTransform in _pan_core.
            const float margin = 1.3f;

            var (new_min_x, new_min_y, new_engine_scale) =_pan_core(min_x, max_x, min_y, max_y,
                                                        active_document_width, active_document_height, 
                                                        margin, engine_scale, calc_scale:!hold_scale);

            // The environment records the same scale and offset that the engine receives.
            Environment.OldScale = new_engine_scale;
            Environment.OffsetX = new_min_x;
            Environment.OffsetY = new_min_y;
            SetScale(new_engine_scale);
            SetOffset(new_min_x, new_min_y);
        }

        private (long, long, double) _pan_core(long min_x,
                                long max_x,
                                long min_y,
                                long max_y,
                                double active_document_width,
                                double active_document_height,
                                float margin,
                                double engine_scale,
                                bool calc_scale) {
            (min_x, max_x) = _adjustment_min_max_if_needed(min_x, max_x);
            (min_y, max_y) = _adjustment_min_max_if_needed(min_y, max_y);
            // The bounds are ordered first, so a reversed pair still gives a non-negative size.
            var area = new RectangleL(min_x, min_y, max_x - min_x, max_y - min_y).ToScaleTransform(margin);

            // The smaller of the two ratios sets the scale, so the square area fits on both axes.
            var report_width = _du_2_mm(area.Width);
            var report_height = _du_2_mm(area.Height);

            long y;
            double new_scale;
            if (calc_scale) {
                // The scale is recalculated only when the caller does not hold it. Otherwise the
                // engine's current scale is kept and the area is just centred.
                new_scale = System.Math.Min(active_document_width / report_width, active_document_height / report_height);
            } else {
                new_scale = engine_scale;
            }

            // Both axes are centred. With a surface 800 px wide, a scale of 100 and an area 4 mm
            // wide, x is area.X minus (8 mm - 4 mm)/2, expressed in du.
            long x = area.X - ((_mm_2_du(active_document_width  / new_scale)) - area.Width) / 2;
            y      = area.Y - ((_mm_2_du(active_document_height / new_scale)) - area.Height) / 2;
            return (x, y, new_scale);
        }

        private (long, long) _adjustment_min_max_if_needed(long min, long max) {
            // Returns the pair in ascending order.
            return (min > max ? (max, min) : (min, max));
        }

        private long _mm_2_du(double mm) {
            // Adds 0.5, or subtracts it for negatives, before truncating, so the result rounds
            // half away from zero. For example, 0.25 mm becomes 250,000,000.
            return ((long)((mm) * (double)1000000000 + ((mm) >= 0 ? 0.5 : -0.5)));
        }

        private double _du_2_mm(double du) {
            // The inverse factor of _mm_2_du, with no rounding.
            return ((double)((du) * (double)0.000000001));
        }

        #endregion

        #region Highlights

        public void SetHighlightsColor(uint highlights_color) {
            _highlights_filter.SetHighlightsColor(highlights_color);
            // The shared filter becomes the environment's ColorFilter, replacing any other filter
            // set there.
            Environment.ColorFilter = _highlights_filter;
        }

        public void AddHighlights(AbstractData obj) {
            _highlights_filter.Add(obj);
            Environment.ColorFilter = _highlights_filter;
            _highlight_objs.Add(obj);
        }

        public void ClearHighlights() {
            // Empties both the filter and the list, but leaves the filter assigned to the
            // environment.
            _highlights_filter.Clear();
            _highlight_objs.Clear();
        }

        #endregion

        #region OriginPoint

        public PointL OriginPoint {
            get => _origin_point;
            set => _origin_point = value;
        }

        #endregion

        #region Grid

        /// <summary>
        /// グリッドを描画するかどうかの設定値
        /// </summary>
        public bool IsDrawGrid {
            get => _if_draw_grid;
            set => _if_draw_grid = value;
        }

        /// <summary>
        /// 0点アイコンを描画するかどうかの設定値
        /// </summary>
        public bool IsDrawOriginPoint {
            get => _if_draw_origin_point;
            set => _if_draw_origin_point = value;
        }

        #endregion

        public void CreateSurface(int width, int height, Color color) {
            // The stored size and color are read later by Fit, PanArea and RenderPreview.
            _target_width = width;
            _target_height = height;
            _target_background_color = color;
            _draw_engine?.CreateSurface(width, height);
            _draw_engine?.ClearByGraphics(color);
        }

        public void RenderPreview() {
            var env = Environment;
            // Each frame starts from the background color stored by CreateSurface.
            _draw_engine?.ClearByGraphics(_target_background_color);

            env.ColorFilter = Environment.ColorFilter;
            _draw_engine.SetEnvsColors(Environment);

            var data_manager = DataManager;
            var belong_core  = DataManager.BelongDataCore;

            var pcb_drawing_setting = new PcbDrawingSetting();
            // The design setting comes from the owning core's environment when the data set
            // belongs to one, and from this renderer's environment otherwise.
            var design_setting      = belong_core == null ? Environment.PCBDesignSetting : belong_core.Environment.PCBDesignSetting;
            pcb_drawing_setting.SetPCBDesignSetting(design_setting);
            // A new drawing setting replaces any setting assigned to DrawEngine earlier, including
            // one set by a caller.
            _draw_engine.SetDrawSetting(pcb_drawing_setting);

            // Stops here when the engine is not alive, so nothing after this point is drawn.
            if (!_draw_engine.Alive) {
                return;
            }

            _draw_engine.ClearPanelCaches();

            // The flip flags also mirror the origin marker: with flip_x on, an origin at x 500 is
            // drawn at -500.
            bool flip_x = env?.GetFlipX() == true;
            bool flip_y = env?.GetFlipY() == true;
            long orgin_x = OriginPoint.X;
            long orgin_y = OriginPoint.Y;
            if (flip_x) {
                orgin_x = -orgin_x;
            }
            if (flip_y) {
                orgin_y = -orgin_y;
            }

            _draw_engine.BeginPaint(flip_x, flip_y);


            // The grid goes under the objects, highlights go over them, and the origin marker is
            // drawn last.
            if (IsDrawGrid) {
                _draw_engine.DrawGrid(env);
            }
            _draw_engine.DrawObjects(null, env, data_manager, TempDataManager, null, false);
            foreach (var obj in _highlight_objs) {
                _draw_engine.DrawHightLights(obj, env);
            }

            if (IsDrawOriginPoint) {
                _draw_engine.DrawOrigin(0x777777u, orgin_x, orgin_y);
            }
            _draw_engine.EndPaint();
        }
        
        public void BltToDevice(IntPtr hdc_dest) {
            _draw_engine.BltToDevice(hdc_dest);
        }

        public BitmapSource GetBitmapSource() {
            return _draw_engine.Surface.ToBitmapSource();
        }

        public IntPtr GetPixelDataPtr() {
            // Handed to the blenders in PcbDiffSuperpositionPreviewRenderer, which work on raw
            // pointers with a shared width and height.
            return _draw_engine.Surface.PtrPixel;
        }
    }
}
