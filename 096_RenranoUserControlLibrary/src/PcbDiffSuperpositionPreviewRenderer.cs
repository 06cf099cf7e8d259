/*
 * Draws two PCB data sets and their difference into three off-screen surfaces of the same size and
 * merges them into one image. The merged image can optionally be laid over a fourth surface that
 * carries only the grid and the origin marker. Every view change (scale, offset, pan, fit) goes to
 * all four renderers so the surfaces stay pixel-aligned, except that the grid renderer is skipped
 * while IsDrawGridAndOriginPoint is false. RenderPreview draws each surface and lets
 * SuperpositionBlender combine the three data surfaces. With the grid on, CoverBlend then lays the
 * result over the grid surface using the per-target opacities. OutputRender decides which surface
 * callers see, and Resize must run before any rendering because it creates all surfaces at Width
 * by Height.
 */
using System;
using System.Drawing;
using Math = System.Math;
using System.Linq;
using System.Windows.Media.Imaging;
using Renrano.Drawing.Ex;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Utility.Drawing;
using Renrano.Win32;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.UserControlLibrary {
    /// <summary>
    /// PCBの差分表示可能なPCBプレビュー描画のレンダラ
    /// </summary>
    public class PcbDiffSuperpositionPreviewRenderer : IDisposable {
        #region PcbDiffSuperpositionPreview Member

        /// <summary>
        /// Draws the first data set. Its surface also holds the combined image after blending.
        /// </summary>
        private PcbPreviewRenderer _target_1_renderer;
        /// <summary>
        /// Draws the second data set.
        /// </summary>
        private PcbPreviewRenderer _target_2_renderer;
        /// <summary>
        /// Draws the difference set. It is the only renderer that carries highlights.
        /// </summary>
        private PcbPreviewRenderer _diff_renderer;

        /// <summary>
        /// Starts with an empty object set that no property replaces, so it draws only the grid and
        /// origin marker. It is the output surface while the grid is enabled.
        /// </summary>
        private PcbPreviewRenderer _default_renderer;

        // 同じ出力先領域にレンダリングしているので、Width も Height も同じ値をセットする
        private int _width;
        private int _height;

        #endregion

        #region Rendering Mode

        /// <summary>
        /// グリッド描画の有効化
        /// </summary>
        public bool IsDrawGridAndOriginPoint {
            // This flag also selects OutputRender and decides whether view changes reach the grid
            // renderer. While it is off, that renderer keeps its last view, so turning it back on
            // shows a stale grid until the next view change.
            get => _is_draw_with_grid;
            set => _is_draw_with_grid = value;
        }
        private bool _is_draw_with_grid = true;

        #endregion

        #region レンダリングサーフェス寸法

        /// <summary>
        /// サーフェスの幅
        /// </summary>
        public int Width {
            get => _width;
            private set => _width = value;
        }

        /// <summary>
        /// サーフェスの高さ
        /// </summary>
        public int Height {
            get => _height;
            private set => _height = value;
        }

        #endregion

        #region Opacity

        /// <summary>
        /// The defaults follow the rule the setters apply: each slot has a fixed top byte (0x0E,
        /// 0x0D, 0x0C) and its low three bytes come from the color.
        /// </summary>
        private uint _target_1_color = 0x0EFF0000u;
        private uint _target_2_color = 0x0D0000FFu;
        private uint _overlap_color  = 0x0CFFFFFFu;

        /// <summary>
        /// Opacities are used only by CoverBlend, in RenderPreview with the grid on and in PrintTo.
        /// SuperpositionBlender.Blend takes the colors alone.
        /// </summary>
        private double _target_1_opacity = 1d;
        private double _target_2_opacity = 1d;
        private double _overlap_opacity  = 0.5d;

        #endregion

        public PcbDiffSuperpositionPreviewRenderer() {
            // Only the grid renderer turns on grid and origin drawing. The three data renderers
            // keep PcbPreviewRenderer's default of off.
            _default_renderer = new PcbPreviewRenderer();
            _default_renderer.IsDrawGrid = true;
            _default_renderer.IsDrawOriginPoint = true;
            _target_1_renderer = new PcbPreviewRenderer();
            _target_2_renderer = new PcbPreviewRenderer();
            _diff_renderer = new PcbPreviewRenderer();

            _target_1_renderer.DrawEngine.SetDrawSetting(new PcbDiffPreviewDrawingSetting());
            _target_2_renderer.DrawEngine.SetDrawSetting(new PcbDiffPreviewDrawingSetting());
            _diff_renderer.DrawEngine.SetDrawSetting(new PcbDiffPreviewDrawingSetting());
            _default_renderer.DrawEngine.SetDrawSetting(new PcbDiffPreviewDrawingSetting());

            // Each data environment gets its grid hidden, every layer filled and one solid color.
            // An environment assigned later through the ...RendererEnvironment properties does not
            // get this setup.
            _set_environment_color(_target_1_renderer.Environment, 0xffff0000);
            _set_environment_color(_target_2_renderer.Environment, 0xff0000ff);
            _set_environment_color(_diff_renderer.Environment,     0xffffffff);
        }

        /// <summary>
        /// Walks every layer of every physical layer. When color is null, only the fill mode
        /// changes.
        /// </summary>
        private void _set_environment_color(PCBEnvironment environment, uint? color = null) {
            environment.GridSetting.VisibleGrid = false;
            foreach (var editable_layer  in environment.LayerSetting.PhysicalLayers.SelectMany(l=>l.GetAllLayers)) {
                editable_layer.SharedFilledType = FilledType.Fill;
                if (color != null) {
                    editable_layer.Color = color.Value;
                }
            }
        }

        public void SetHighlightsColor(uint highlights_color) {
            // Highlights exist only on the difference renderer, so they appear only where that
            // surface contributes to the blend.
            _diff_renderer.SetHighlightsColor(highlights_color);
        }

        public void AddHighlights(AbstractData obj) {
            _diff_renderer.AddHighlights(obj);
        }

        public void ClearHighlights() {
            _diff_renderer.ClearHighlights();
        }

        public void Resize(int width, int height) {
            Width = width;
            Height = height;

            // All four surfaces get the same size and the same background. Both blenders take a
            // single Width and Height for every pointer they receive, and they are given the
            // matching UnpaintedFlagColorUint.
            _default_renderer.CreateSurface(width, height, SuperpositionBlender.UnpaintedFlagColor);
            _target_1_renderer.CreateSurface(width, height, SuperpositionBlender.UnpaintedFlagColor);
            _target_2_renderer.CreateSurface(width, height, SuperpositionBlender.UnpaintedFlagColor);
            _diff_renderer.CreateSurface(width, height, SuperpositionBlender.UnpaintedFlagColor);
        }

        /// <summary>
        /// Like every view change below, this skips the grid renderer while the grid is off.
        /// </summary>
        public void SetScale(double scale) {
            if (IsDrawGridAndOriginPoint) {
                _default_renderer.SetScale(scale);
            }
            _target_1_renderer.SetScale(scale);
            _target_2_renderer.SetScale(scale);
            _diff_renderer.SetScale(scale);
        }

        public void SetOffset(long x, long y) {
            if (IsDrawGridAndOriginPoint) {
                _default_renderer.SetOffset(x, y);
            }
            _target_1_renderer.SetOffset(x, y);
            _target_2_renderer.SetOffset(x, y);
            _diff_renderer.SetOffset(x, y);
        }

        public void AddOffsetScreen(int dx, int dy) {
            if (IsDrawGridAndOriginPoint) {
                _default_renderer.AddOffsetScreen(dx, dy);
            }
            _target_1_renderer.AddOffsetScreen(dx, dy);
            _target_2_renderer.AddOffsetScreen(dx, dy);
            _diff_renderer.AddOffsetScreen(dx, dy);
        }

        public void PanArea(RectangleL source_area, bool hold_scale) {
            if (IsDrawGridAndOriginPoint) {
                _default_renderer.PanArea(source_area, hold_scale);
            }
            _target_1_renderer.PanArea(source_area, hold_scale);
            _target_2_renderer.PanArea(source_area, hold_scale);
            _diff_renderer.PanArea(source_area, hold_scale);
        }

        /// <summary>
        /// These getters read from OutputRender, so with the grid off they come from target 1. All
        /// renderers hold the same view only as long as every change goes through this class.
        /// </summary>
        public double GetScale() {
            return OutputRender.GetScale();
        }

        public long GetOffsetX() {
            return OutputRender.GetOffsetX();
        }
        public long GetOffsetY() {
            return OutputRender.GetOffsetY();
        }

        public RectangleL GetMaximalArea() {
            // Returns the union bounding box of the three data sets, and every area takes part.
            // For example, (0,0,10,10), (5,-2,10,4) and (0,0,0,0) give left 0, top -2, right 15
            // and bottom 10, which is (0,-2,15,12).
            var target_1_area = _target_1_renderer.GetMaximalArea();
            var target_2_area = _target_2_renderer.GetMaximalArea();
            var diff_area = _diff_renderer.GetMaximalArea();

            var left = Math.Min(target_1_area.X, Math.Min(target_2_area.X, diff_area.X));
            var top = Math.Min(target_1_area.Y, Math.Min(target_2_area.Y, diff_area.Y));

            var right = Math.Max(target_1_area.X + target_1_area.Width, Math.Max(target_2_area.X + target_2_area.Width, diff_area.X + diff_area.Width));
            var bottom = Math.Max(target_1_area.Y + target_1_area.Height, Math.Max(target_2_area.Y + target_2_area.Height, diff_area.Y + diff_area.Height));

            return new RectangleL(left, top, right - left, bottom - top);
        }

        public void Fit() {
            // All renderers fit to the same union rectangle, so the three data sets share one view
            // and overlap in place.
            Fit(GetMaximalArea());
        }

        public void Fit(RectangleL arg_area) {
            if (IsDrawGridAndOriginPoint) {
                _default_renderer.Fit(arg_area);
            }
            _target_1_renderer.Fit(arg_area);
            _target_2_renderer.Fit(arg_area);
            _diff_renderer.Fit(arg_area);
        }

        public uint Target1Color {
            get => _target_1_color;
            // Only the low three bytes of value survive, and the top byte is forced to 0x0E. For
            // example, 0xFF00FF00 becomes 0x0E00FF00.
            set => _target_1_color = (value & 0x00FFFFFFu) | 0x0E000000u;
        }

        public uint Target2Color {
            get => _target_2_color;
            // Same rule as Target1Color, with 0x0D as the top byte.
            set => _target_2_color = (value & 0x00FFFFFFu) | 0x0D000000u;
        }

        public uint OverlapColor {
            get => _overlap_color;
            // Same rule as Target1Color, with 0x0C as the top byte.
            set => _overlap_color = (value & 0x00FFFFFFu) | 0x0C000000u;
        }

        public double Target1Opacity {
            get => _target_1_opacity;
            set {
                // Out-of-range values are clamped: 1.5 stores 1 and -0.2 stores 0.
                if (value > 1d) {
                    value = 1d;
                } else if (value < 0d) {
                    value = 0d;
                }

                _target_1_opacity = value;
            }
        }

        public double Target2Opacity {
            get => _target_2_opacity;
            // Clamped to 0 to 1, like Target1Opacity.
            set {
                if (value > 1d) {
                    value = 1d;
                } else if (value < 0d) {
                    value = 0d;
                }

                _target_2_opacity = value;
            }
        }

        public double OverlapOpacity {
            get => _overlap_opacity;
            // Clamped to 0 to 1, like Target1Opacity.
            set {
                if (value > 1d) {
                    value = 1d;
                } else if (value < 0d) {
                    value = 0d;
                }

                _overlap_opacity = value;
            }
        }

        public PCBEnvironment Target1RendererEnvironment {
            get => _target_1_renderer.Environment;
            set => _target_1_renderer.Environment = value;
        }

        public PCBEnvironment Target2RendererEnvironment {
            get => _target_2_renderer.Environment;
            set => _target_2_renderer.Environment = value;
        }

        public PCBEnvironment DiffRendererEnvironment {
            get => _diff_renderer.Environment;
            set => _diff_renderer.Environment = value;
        }

        public PCBObjects Target1DataManager {
            get => _target_1_renderer.DataManager;
            // Replaces the data drawn by that renderer without refitting the view.
            set => _target_1_renderer.DataManager = value;
        }

        public PCBObjects Target2DataManager {
            get => _target_2_renderer.DataManager;
            set => _target_2_renderer.DataManager = value;
        }

        public PCBObjects DiffDataManager {
            get => _diff_renderer.DataManager;
            set => _diff_renderer.DataManager = value;
        }

        private PcbPreviewRenderer OutputRender {
            get {
                // Target 1 is the output when there is no grid surface, because Blend leaves the
                // combined image there.
                if (IsDrawGridAndOriginPoint) return _default_renderer;
                return _target_1_renderer;
            }
        }

        public void RenderPreview() {
            if (IsDrawGridAndOriginPoint) {
                // The grid surface is redrawn first, and CoverBlend later paints over it.
                _default_renderer.RenderPreview();
            }

            _target_1_renderer.RenderPreview();
            _target_2_renderer.RenderPreview();
            _diff_renderer.RenderPreview();

            // A new blender is built each frame from the current colors, so color changes take
            // effect on the next render.
            var blender = new SuperpositionBlender(Target1Color, Target2Color, OverlapColor);

            // These are raw pixel pointers into the renderers' surfaces. They only match Width by
            // Height because Resize created every surface together.
            var surface_1_ptr_pixel = _target_1_renderer.GetPixelDataPtr();
            var surface_2_ptr_pixel = _target_2_renderer.GetPixelDataPtr();
            var diff_ptr_pixel = _diff_renderer.GetPixelDataPtr();

            // The later steps treat target 1's surface as the combined result. CoverBlend reads
            // from it, and without the grid OutputRender shows it directly.
            blender.Blend(surface_1_ptr_pixel, surface_2_ptr_pixel, diff_ptr_pixel, Width, Height);

            if (IsDrawGridAndOriginPoint) {
                var target1 = new BlendTarget(Target1Color, Target1Opacity);
                var target2 = new BlendTarget(Target2Color, Target2Opacity);
                var overlap = new BlendTarget(OverlapColor, OverlapOpacity);
                var surface_default_ptr_pixel = _default_renderer.GetPixelDataPtr();
                var alpha_blender = new SuperpositionWithOpacityBlender(SuperpositionBlender.UnpaintedFlagColorUint, target1, target2, overlap);
                // Copies from target 1's surface onto the grid surface, applying the per-target
                // opacity. Without the grid, no opacity is applied to what the user sees.
                alpha_blender.CoverBlend(surface_1_ptr_pixel, surface_default_ptr_pixel, Width, Height);
            }
        }

        /// <summary>
        /// Prints the last rendered frame. It does not call RenderPreview itself.
        /// </summary>
        public void PrintTo(IntPtr hdc_dest) {
            using (var temp_surface = new DIBSelectionSurface {IsWorldScreen = false}) {
                // The temporary DIB is created against the screen DC returned by
                // GetDC(IntPtr.Zero), which is released as soon as Create returns.
                var hdc = USER32.GetDC(IntPtr.Zero);
                temp_surface.Create(hdc);
                USER32.ReleaseDC(IntPtr.Zero, hdc);

                temp_surface.ReSize(Width, Height);
                // A white canvas takes the place of the grid surface as the CoverBlend
                // destination.
                temp_surface.Graphics.Clear(Color.White);

                var target1 = new BlendTarget(Target1Color, Target1Opacity);
                var target2 = new BlendTarget(Target2Color, Target2Opacity);
                var overlap = new BlendTarget(OverlapColor, OverlapOpacity);
                var render_surface_pixel_ptr = OutputRender.GetPixelDataPtr();
                var blender = new SuperpositionWithOpacityBlender(SuperpositionBlender.UnpaintedFlagColorUint, target1, target2, overlap);
                blender.CoverBlend(render_surface_pixel_ptr, temp_surface.PtrPixel, Width, Height);

                // The using block disposes temp_surface once this copy is done.
                temp_surface.Blt(hdc_dest);
            }
        }

        public void BltToDevice(IntPtr hdc_dest) {
            // Copies OutputRender's surface as it is, with no extra blending.
            OutputRender.DrawEngine.BltToDevice(hdc_dest);
        }

        public BitmapSource GetBitmapSource() {
            return OutputRender.GetBitmapSource();
        }

        /// <summary>
        /// Disposes all four renderers, including the grid renderer when the grid is off.
        /// </summary>
        public void Dispose() {
            _default_renderer.Dispose();
            _target_1_renderer.Dispose();
            _target_2_renderer.Dispose();
            _diff_renderer.Dispose();
        }
    }
}
