/*
 * Renders Gerber data into a WPF preview image by forwarding every view operation of the base
 * class to one GerberDrawEngine. DataManager and TempDataManager supply the objects, and the
 * environment comes from Environments when set, otherwise from DataManager. Refresh draws the
 * whole scene into the engine's surface and hands it to Image as a bitmap. Requests made during a
 * draw are folded into one follow-up draw.
 */
using Renrano.Data.Gerber;
using Renrano.Drawing.Ex.CSharp;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The Gerber preview image (file previews of ReadFilePreviewImage, pages of the Gerber print preview):
    /// draws the visible layers of DataManager with the Gerber draw engine (072 GerberDrawEngine), the preferred
    /// layer last, as the Gerber document draws its layers.
    /// </summary>
    public class GerberPreviewImagePanelEx : PreviewImageWpfExBase
    {
        protected GerberDrawEngine _drawEngine;

        public GerberPreviewImagePanelEx()
        {
            _drawEngine = new GerberDrawEngine();
            DataManager = new GerberDataManager();
            TempDataManager = new GerberTempDataManager();
        }

        public GerberDrawEngine DrawEngine => _drawEngine;
        public GerberDataManager DataManager { get; set; }
        public GerberTempDataManager TempDataManager { get; set; }
        public GerberEnvironment Environments { get; set; }
        /// <summary>The layers drawn; null: the layers of DataManager.</summary>
        public IList<GerberLayerInfo> GerberLayerInfoCollection { get; set; }
        /// <summary>The page (layer) of a print preview this image shows.</summary>
        public int SelectedIndex { get; set; }
        public bool IsDrawTitle { get; set; }
        public string TitleFontName { get; set; }
        public long TitleSize { get; set; }
        public uint TitleColor { get; set; }

        /// <summary>
        /// Environments wins when set; otherwise the data's own environment is used, or null when
        /// DataManager is null.
        /// </summary>
        private GerberEnvironment CurrentEnvironment => Environments ?? DataManager?.Environment;

        #region ViewEngine
        protected override void AddOffsetScreen(int dx, int dy) => _drawEngine.AddOffsetScreen(dx, dy);
        protected override long GetOffsetX() => _drawEngine.GetOffsetX();
        protected override long GetOffsetY() => _drawEngine.GetOffsetY();
        protected override double GetScale() => _drawEngine.GetScale();
        protected override System.Drawing.Size GetPrimarySize() => _drawEngine.GetPrimarySize();
        protected override void EnterActiveArea(System.Drawing.Rectangle rect) => _drawEngine.EnterActiveArea(rect);
        protected override void BeginPaint() => _drawEngine.BeginPaint();
        protected override void Temporary2Surface() => _drawEngine.Temporary2Surface();
        protected override void SetOffset(long x, long y) => _drawEngine.SetOffset(x, y);
        protected override void SetScale(double scale) => _drawEngine.SetScale(scale);
        protected override void CreateSurface(int width, int height) => _drawEngine?.CreateSurface(width, height);
        protected override RectangleL GetMaximalArea() => DataManager.GetMaximalArea();
        /// <summary>Gerber objects have no ids.</summary>
        protected override bool AllObjectsContainsKey(int objectId) => false;
        /// <summary>
        /// With no ids, any object area asked for is the full extent of the data.
        /// </summary>
        protected override RectangleL GetObjectArea(int objectId) => GetMaximalArea();

        /// <summary>
        /// True when there is nothing to draw: no engine, data or environment, or the data was not found.
        /// </summary>
        protected override bool IsCanRefresh()
        {
            if (_drawEngine == null || DataManager == null || CurrentEnvironment == null) return true;
            // A null isNotFound counts as found.
            return isNotFound.GetValueOrDefault();
        }
        #endregion

        /// <summary>
        /// Draws background, grid, the visible layers (the environment's first-draw layer on top) and the origin.
        /// </summary>
        public override void Refresh()
        {
            // A Refresh that arrives while a draw is in progress only records that another draw is
            // wanted. The running draw repeats itself once at its end, so any number of such calls
            // cost one extra redraw.
            if (_refresh_entry.State)
            {
                _refresh_ready = true;
                return;
            }
            if (isNotFound.GetValueOrDefault())
            {
                _setup_notfound();
                return;
            }
            _setup_anti_blur();
            // The surface is created on first use; if Create fails, nothing is drawn.
            if (_bitmapRect.IsEmpty && !Create()) return;
            // Stops when IsCanRefresh reports nothing to draw or the engine is no longer alive.
            if (IsCanRefresh() || !_drawEngine.Alive) return;

            using (_refresh_entry.CreateSection_Change(true))
            {
                var envs = CurrentEnvironment;
                var layers = GerberLayerInfoCollection ?? DataManager.LayerInfoList;
                _drawEngine.BeginPaint();
                _drawEngine.Clear(envs);
                _drawEngine.DrawGrid(envs.GridColor, envs.SnapColor, envs.GridStep, envs.SnapStep);
                var order = new List<int>();
                // A first-draw index at or beyond the layer count is ignored, and the layers keep
                // their plain order.
                if (envs.FirstDrawLayerIndex.HasValue && envs.FirstDrawLayerIndex.Value < layers.Count)
                {
                    order.Add(envs.FirstDrawLayerIndex.Value);
                }
                order.AddRange(Enumerable.Range(0, layers.Count).Where(i => !order.Contains(i)));
                // The loop runs in reverse, so the first-draw layer is painted last and ends up on
                // top. For example, four layers with FirstDrawLayerIndex 1 give the order 1,0,2,3,
                // which is painted as 3,2,0,1.
                foreach (var i in order.AsEnumerable().Reverse())
                {
                    // Hidden layers keep their slot in the order but are not drawn.
                    if (layers[i].IsVisible)
                    {
                        _drawEngine.DrawObjects(null, envs, DataManager, TempDataManager, layers[i]);
                    }
                }
                _drawEngine.DrawOrigin(envs.OriginColor, OriginPoint.X, OriginPoint.Y);
                _drawEngine.EndPaint();
                // The image source changes only here, after the whole frame is drawn, so the
                // previous bitmap stays shown until then.
                Image.Source = _drawEngine.GetSurface().ToBitmapSource();
            }
            // Runs after the section has ended, so the nested Refresh gets past the first check
            // and draws.
            if (_refresh_ready)
            {
                _refresh_ready = false;
                Refresh();
            }
        }

        public override void Clear()
        {
            base.Clear();
            // Only the permanent data is replaced with an empty manager; TempDataManager and
            // Environments stay as they were.
            DataManager = new GerberDataManager();
        }

        public override void Dispose()
        {
            // Once the engine is null, IsCanRefresh reports nothing to draw and CreateSurface
            // skips its call, so a later Refresh draws no layers.
            _drawEngine?.Dispose();
            _drawEngine = null;
            DataManager = null;
            TempDataManager = null;
            Environments = null;
        }
    }
}
