using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The sheet (schematic) preview image: draws the objects of DataManager with the schematic draw engine
    /// (072 SCHDrawEngine) in the colours of Environments, as the schematic document draws its sheet.
    /// PreviewImage and the dialogs' symbol and note previews build on it.
    /// </summary>
    public class PreviewImageWpfEx : PreviewImageWpfExBase
    {
        protected SCHDrawEngine _drawEngine;

        public PreviewImageWpfEx()
        {
            _drawEngine = new SCHDrawEngine(SCHDrawEngine.CurrentType.Screen);
            DataManager = new DataManager(null);
            TempDataManager = new TempDataManager();
            Environments = new SchematicEnvironment();
        }

        public SCHDrawEngine DrawEngine => _drawEngine;
        public DataManager DataManager { get; set; }
        public TempDataManager TempDataManager { get; set; }
        public SchematicEnvironment Environments { get; set; }

        /// <summary>
        /// Layers left out of the drawing (the print preview's hidden layers).
        /// </summary>
        public System.Collections.Generic.List<string> HideLayers { get; set; }

        /// <summary>
        /// The print options of a print preview's page, kept with the page (in printer mode the schematic engine reads
        /// these options from the print dialog's setting, AbstractConfig.PrintDialog).
        /// </summary>
        public bool IsHideGateNo { get; set; }
        public bool IsDrawVariationMark { get; set; }
        public bool IsDrawNoMountMark { get; set; }
        public string VariationName { get; set; }

        /// <summary>
        /// Shows the objects in the colours and draw order of the given kind of sheet (symbol, pin, frame, library ...):
        /// the environment that kind's documents open with (system setting with the user's defaults laid over it).
        /// </summary>
        public void SetEnvironmentMode(EditType type)
        {
            Environments = SchematicEnvironment.GetDefaultSetting(type);
        }

        /// <summary>
        /// The same for the kind of an object shown alone (the file preview passes a library part's kind): the sheet
        /// kind that edits such objects (pin, power pin, port pin, frame, symbol, device block; a part is shown as its
        /// library; anything else as a schematic).
        /// </summary>
        public void SetEnvironmentMode(ItemType type)
        {
            EditType edit =
                type == ItemType.PinItem ? EditType.Pin :
                type == ItemType.PowerPinItem ? EditType.PowerPin :
                type == ItemType.PortPinItem ? EditType.PortPin :
                type == ItemType.FrameItem ? EditType.Frame :
                type == ItemType.SymbolItem ? EditType.Symbol :
                type == ItemType.DeviceBlockItem ? EditType.DeviceBlock :
                type == ItemType.PartItem ? EditType.Library :
                EditType.Schematic;
            SetEnvironmentMode(edit);
        }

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
        protected override bool AllObjectsContainsKey(int objectId) => DataManager.Objects.AllObjectsContainsKey(objectId);

        /// <summary>
        /// True when there is nothing to draw: no engine, data or environment, or the data was not found.
        /// </summary>
        protected override bool IsCanRefresh()
        {
            if (_drawEngine == null || DataManager == null || Environments == null) return true;
            return isNotFound.GetValueOrDefault();
        }

        protected override RectangleL GetObjectArea(int objectId)
        {
            return DataManager.Objects[objectId].GetArea(AbstractData.AreaStates.Shape).ToScaleTransform(1.25);
        }
        #endregion

        /// <summary>
        /// Draws the sheet: background, grid, objects and origin, then the temporary objects; as the schematic
        /// document's Refresh.
        /// </summary>
        public override void Refresh()
        {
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
            if (_bitmapRect.IsEmpty && !Create()) return;
            if (IsCanRefresh() || !_drawEngine.Alive) return;

            using (_refresh_entry.CreateSection_Change(true))
            {
                var envs = Environments;
                var color = envs.Colors;
                if ((PreviewMode & PreviewModes.ResetRefresh) != PreviewModes.None)
                {
                    _fit_to_spacified_area_size(GetMaximalArea().ToScaleTransform(1.07f));
                }
                _drawEngine.BeginPaint();
                _drawEngine.Clear(envs);
                _drawEngine.DrawGrid(color.GridColor, color.SnapColor, envs.GridStep, envs.SnapStep, envs.GridEnabled, envs.SnapEnabled, envs.GetGridTypeClass());
                _drawEngine.DrawObjects(envs, DataManager, TempDataManager, false, HideLayers);
                _drawEngine.DrawOrigin(color.OriginColor, OriginPoint.X, OriginPoint.Y);
                _drawEngine.DrawTempObjects(envs, DataManager, TempDataManager);
                if (0 < TempDataManager.Objects.Objects.Count())
                {
                    _drawEngine.Temporary2Surface();
                }
                _drawEngine.EndPaint();
                Image.Source = _drawEngine.GetSurface().ToBitmapSource();
            }
            if (_refresh_ready)
            {
                _refresh_ready = false;
                Refresh();
            }
        }

        public override void Clear()
        {
            base.Clear();
            DataManager?.Objects.Clear();
        }

        public override void Dispose()
        {
            _drawEngine?.Dispose();
            _drawEngine = null;
            DataManager = null;
            TempDataManager = null;
            Environments = null;
        }
    }
}
