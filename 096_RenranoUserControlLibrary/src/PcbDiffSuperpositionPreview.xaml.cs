/*
 * Shows a PCB difference preview in a WPF image. Every property and command is passed to one
 * PcbDiffSuperpositionPreviewRenderer, and each Refresh renders its surfaces and puts the
 * resulting bitmap into _preview_image. Right-button drags pan the view, the wheel zooms around
 * the cursor, and a resize of the image recreates the surfaces and fits the view to the boards.
 * _mouse_point holds the drag state: it is set on a right press, moved on each drag step and
 * cleared on release. Setters and highlight calls only change renderer state, so callers must call
 * Refresh to see them.
 */
using Renrano.Utility.Extension;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.Data.PCB;
using Image = System.Windows.Controls.Image;
using Point = System.Windows.Point;

namespace Renrano.UserControlLibrary {
    /// <summary>
    /// PcbDiffSuperpositionPreview.xaml の相互作用ロジック
    /// </summary>
    public partial class PcbDiffSuperpositionPreview : UserControl, IDisposable {
        /// <summary>
        /// Owns all drawing surfaces. It is created once in the constructor and released by
        /// Dispose.
        /// </summary>
        private readonly PcbDiffSuperpositionPreviewRenderer _renderer;
        /// <summary>
        /// Cursor position at the last step of an active right-button drag, or null when no drag is
        /// running. Each drag step measures its delta from this point.
        /// </summary>
        private Point?                                       _mouse_point;

        public PcbDiffSuperpositionPreview() {
            // InitializeComponent creates _preview_image, so it must run before the handlers below
            // are attached.
            InitializeComponent();

            _renderer = new PcbDiffSuperpositionPreviewRenderer();

            _preview_image.MouseRightButtonDown += _preview_image_mouse_right_button_down;
            _preview_image.MouseRightButtonUp += _preview_image_mouse_right_button_up;
            _preview_image.MouseWheel += _preview_image_mouse_wheel;
            _preview_image.SizeChanged += _preview_image_size_changed;
            _preview_image.MouseMove += _preview_image_mouse_move;
        }

        protected override void OnRender(DrawingContext drawing_context) {
            base.OnRender(drawing_context);
            // Every render pass recreates the surfaces at the control's own size and redraws them
            // without refitting, so the picture follows layout even when the image raises no
            // SizeChanged.
            _renderer.Resize((int)this.ActualWidth, (int)this.ActualHeight);
            Refresh();
        }

        /// <summary>
        /// None of these forwarding setters redraws. The renderer replaces the top byte of a color,
        /// so the getter can return a different value from the one that was set.
        /// </summary>
        public uint Target1Color {
            get => _renderer.Target1Color;
            set => _renderer.Target1Color = value;
        }

        public uint Target2Color {
            get => _renderer.Target2Color;
            set => _renderer.Target2Color = value;
        }

        public uint OverlapColor {
            get => _renderer.OverlapColor;
            set => _renderer.OverlapColor = value;
        }

        /// <summary>
        /// The renderer clamps opacities to the range 0 to 1.
        /// </summary>
        public double Target1Opacity {
            get => _renderer.Target1Opacity;
            set => _renderer.Target1Opacity = value;
        }

        public double Target2Opacity {
            get => _renderer.Target2Opacity;
            set => _renderer.Target2Opacity = value;
        }

        public double OverlapOpacity {
            get => _renderer.OverlapOpacity;
            set => _renderer.OverlapOpacity = value;
        }

        /// <summary>
        /// The fill and color setup the renderer applies at construction only covers the
        /// environments it created. An environment assigned here is used exactly as given.
        /// </summary>
        public PCBEnvironment Target1RendererEnvironment {
            get => _renderer.Target1RendererEnvironment;
            set => _renderer.Target1RendererEnvironment = value;
        }

        public PCBEnvironment Target2RendererEnvironment {
            get => _renderer.Target2RendererEnvironment;
            set => _renderer.Target2RendererEnvironment = value;
        }

        public PCBEnvironment DiffRendererEnvironment {
            get => _renderer.DiffRendererEnvironment;
            set => _renderer.DiffRendererEnvironment = value;
        }

        /// <summary>
        /// These are the three object sets that get drawn. Fit sizes the shared view to the union
        /// of their visible areas.
        /// </summary>
        public PCBObjects Target1DataManager {
            get => _renderer.Target1DataManager;
            set => _renderer.Target1DataManager = value;
        }

        public PCBObjects Target2DataManager {
            get => _renderer.Target2DataManager;
            set => _renderer.Target2DataManager = value;
        }

        public PCBObjects DiffDataManager {
            get => _renderer.DiffDataManager;
            set => _renderer.DiffDataManager = value;
        }

        #region mouse

        private void _preview_image_mouse_right_button_up(object sender, MouseButtonEventArgs e) {
            if (!(sender is Image)) {
                return;
            }

            // Releasing the right button over the image ends the drag.
            _mouse_point = null;
        }

        private void _preview_image_mouse_right_button_down(object sender, MouseButtonEventArgs e) {
            var main_window = sender as Image;
            if (main_window == null) {
                return;
            }

            // Starts a drag by recording the press position in image coordinates.
            var mouse_point = e.GetPosition(main_window);
            _mouse_point = mouse_point;
        }

        private void _preview_image_mouse_move(object sender, MouseEventArgs e) {
            var image = sender as Image;

            if (image == null) {
                return;
            }

            if (e.MouseDevice.RightButton == MouseButtonState.Pressed) {
                if (_mouse_point.HasValue) {
                    var mouse = e.GetPosition(image);
                    // Deltas are truncated to whole pixels. For example, a move from (10.0, 20.0)
                    // to (15.7, 18.2) gives dx 5 and dy -1.
                    var dx    = (int)(mouse.X - _mouse_point.Value.X);
                    var dy    = (int)(mouse.Y - _mouse_point.Value.Y);

                    // The stored point advances even when the truncated delta is zero, so a run of
                    // sub-pixel moves never adds up to a pan.
                    _mouse_point = mouse;

                    if (dx == 0 && dy == 0) {
                        return;
                    }


                    // The horizontal delta is negated and the vertical one is passed unchanged, so
                    // the move above becomes AddOffsetScreen(-5, -1).
                    _renderer.AddOffsetScreen(-dx, dy);
                    Refresh();
                }
            } else if (e.MouseDevice.RightButton == MouseButtonState.Released) {
                // A move seen with the button up clears any drag whose release the up handler did
                // not receive.
                _mouse_point = null;
            }
        }

        #endregion

        private void _preview_image_size_changed(object sender, SizeChangedEventArgs e) {
            if (!(sender is Image)) {
                return;
            }

            var new_size = e.NewSize;

            // The surfaces are recreated at the image's size and then fitted to the boards, so
            // every resize resets pan and zoom.
            _renderer.Resize((int)new_size.Width, (int)new_size.Height);
            Fit();
            Refresh();
        }

        private void _preview_image_mouse_wheel(object sender, MouseWheelEventArgs e) {
            var image = sender as Image;

            if (image == null) {
                return;
            }

            var point = e.GetPosition(image).ToDrawingPoint2Int();

            var old_scale = _renderer.GetScale();
            // Each wheel event scales by a fixed factor of 1.3, whatever the size of Delta. A
            // scale of 2 becomes 2.6 on a forward roll and about 1.538 on a backward one.
            var new_scale = e.Delta >= 0 ? old_scale * 1.3 : old_scale / 1.3;

            var offset_x = _renderer.GetOffsetX();
            var offset_y = _renderer.GetOffsetY();

            // The helper receives the cursor with y mirrored as 2*Height - y: with Height 400 and
            // cursor y 100 it gets 700. It can adjust new_scale and both offsets through its ref
            // parameters, and the adjusted values are the ones applied.
            Utility.Math.Instance.GetOffsetXYAfterChangeScale((int)_renderer.Width, (int)_renderer.Height,
                point.X, _renderer.Height + (_renderer.Height - point.Y),
                offset_x, offset_y,
                old_scale, ref new_scale,
                ref offset_x, ref offset_y);

            _renderer.SetScale(new_scale);
            _renderer.SetOffset(offset_x, offset_y);


            Refresh();
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e) {
            // Records the press relative to the whole control, so a right press anywhere on the
            // control also leaves a drag start point.
            _mouse_point = e.GetPosition(this);
            base.OnMouseRightButtonDown(e);
        }

        /// <summary>
        /// 指定領域を表示する
        /// </summary>
        public void PanAreaWithRefresh(RectangleL source_area, bool hold_scale) {

            // When hold_scale is true the current zoom is kept and the area is only centred.
            _renderer.PanArea(source_area, hold_scale);
            Refresh();
        }

        /// <summary>
        /// highlight 箇所を設定する
        /// </summary>
        public void SetHighlightsColor(uint highlights_color) {
            // This affects only the difference renderer, and nothing is redrawn until Refresh.
            _renderer.SetHighlightsColor(highlights_color);
        }

        public void AddHighlights(AbstractData obj) {
            // Each call appends, so adding the same object twice draws its highlight twice.
            _renderer.AddHighlights(obj);
        }

        public void ClearHighlights() {
            _renderer.ClearHighlights();
        }
        /// <summary>
        /// 表示箇所を基板の領域に合わせる
        /// </summary>
        public void Fit() {
            // Changes only the view. Call Refresh to draw it.
            _renderer.Fit();
        }

        public void Refresh() {
            // Rendering happens first so GetBitmapSource returns the current frame. The image gets
            // a new BitmapSource on every call.
            _renderer.RenderPreview();
            _preview_image.Source = _renderer.GetBitmapSource();
        }

        /// <summary>
        /// Release all unmanaged resources
        /// </summary>
        public void Dispose() {
            // After this the renderers hold null data and environments, while the event handlers
            // stay attached. Later refreshes therefore have nothing valid to draw.
            _renderer.Dispose();
        }
    }
}
