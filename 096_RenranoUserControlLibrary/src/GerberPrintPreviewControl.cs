/*
 * Renders Gerber layers onto one print-preview page by drawing through a printer-mode
 * GerberDrawEngine straight onto the device context of the supplied Graphics. Draw takes its scale
 * from the surface's pixel rate times the user-selected scale. It offsets the engine so the panel
 * area for the current page lands on the page, then draws either every layer overlaid (view-model
 * mode) or the single layer indexed by the current sheet, followed by the info text and, for the
 * community role, a watermark strip. _recalc_maximal_area sizes the drawing extent, and
 * ApplyCopyCountToDataManager turns the copy count into extra sheets, which GetDataManagerCount
 * reports back to the base class.
 */
using Renrano.Data.Gerber;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.UserControlLibrary
{
    public class GerberPrintPreviewControl : PrintPreviewControl
    {
        protected GerberDrawEngine _drawEngine;
        /// <summary>
        /// Every manager and collection gets a non-null default here, so Draw and the page count
        /// work even before Initialize supplies a real environment.
        /// </summary>
        public GerberPrintPreviewControl() : base()
        { _drawEngine = new GerberDrawEngine(); _drawEngine.SetPrinterMode(true); DataManager = new GerberDataManager(); Environments = new GerberEnvironment(); TempDataManager = new GerberTempDataManager(); GerberLayerInfoCollection = new List<GerberLayerInfo>(); }
        public enum PrintMode
        {
            Print
        }
        public bool IsViewModel { get; set; } = false;
        public int SelectedIndex { get; set; } = 0;
        GerberTempDataManager _temp_data_manager;
        public GerberTempDataManager TempDataManager { get => _temp_data_manager; set => _temp_data_manager = value; }
        GerberDataManager _data_manager;
        public GerberDataManager DataManager { get => _data_manager; set => _data_manager = value; }
        GerberEnvironment _environmtnes;
        public GerberEnvironment Environments { get => _environmtnes; set => _environmtnes = value; }

        private int _preview_sheet_count = 1;
        public List<GerberLayerInfo> GerberLayerInfoCollection { get => _gerber_layer_infos; set => _gerber_layer_infos = value; }

        public string Info { get => _info; set => _info = value; }

        /// <summary>
        /// Copies are counted here rather than by the printer: view-model mode uses the copy
        /// counter, otherwise each entry of the layer list (duplicates included) is one sheet.
        /// </summary>
        protected override int GetDataManagerCount { get => IsViewModel ? _preview_sheet_count : GerberLayerInfoCollection.Count(); }

        protected override void Draw(Graphics g)
        {
            var hdc = g.GetHdc();
            try
            {
            var surface = new PrintDeviceDependentSurface(hdc);
            // Engine scale is device pixels per display unit times the preview zoom chosen in the
            // printer settings.
            var scale = surface.Display2PixelRate * PrinterSettingData.SelectScale;
            var wm_height = (WaterMarkHeight - WaterMarkHeight_margin) * surface.Display2PixelRate;
            var _wm_pixels = (int)(UnitConverterD.Inch2Mm(wm_height) - 0.5);

            // Splits the page number by ColumnsCount, e.g. ColumnsCount 3 and page 4 give index 1
            // and column index 1, which pick the panel rectangle below.
            var current_sheet_index = _current_page % ColumnsCount;
            var current_sheet_column_index = _current_page / ColumnsCount;

            RectangleL area = _panels_drawable_du_rect[_current_sheet][current_sheet_index, current_sheet_column_index];

            int w = GraphicCanvasWidth, h = GraphicCanvasHeight;
            // An empty canvas draws nothing; the HDC is still released in the finally block.
            if (w < 1 || h < 1)
            {
                return;
            }

            var device_size = surface.Size;
            _drawEngine.SetDependentSurface(surface);
            _drawEngine.SetScale(scale);
            _drawEngine.SetColorScale(PrinterSettingData.GetColorScaleType());
            _drawEngine.SetBoldLineRate(1);
            if (_mode == Mode.Print || _mode == Mode.File)
            {
                // Printers cannot draw in the unprintable margin, so the imageable origin is
                // converted to the same units and subtracted from both offsets.
                var origin_y = UnitConverterD.Inch2Mm(this.ImageableOriginTop * surface.Display2PixelRate);
                var origin_x = UnitConverterD.Inch2Mm(this.ImageableOriginLeft * surface.Display2PixelRate);

                long oy = UnitConverterD.Mm2Du((device_size.Height - origin_y - UnitConverterD.Du2Mm(area.Y + area.Height) * scale) / scale);
                long ox = UnitConverterD.Mm2Du(origin_x / scale);
                _drawEngine.SetOffset(area.X - ox, -oy);
            }
            else
            {
                // The on-screen preview has no imageable origin, so only the device height and the
                // area's bottom edge set the vertical offset.
                var d = UnitConverterD.Mm2Du((device_size.Height - UnitConverterD.Du2Mm(area.Y + area.Height) * scale) / scale);
                _drawEngine.SetOffset(area.X, -d);
            }

            // The HDC is still released on this early return.
            if (!_drawEngine.Alive)
            { return; }

            _drawEngine.BeginPaint();
            // Community builds clip drawing to the part of the page above the watermark strip.
            if (ApplicationRole.IsCommunity())
            {
                Rectangle rect = new System.Drawing.Rectangle(0, 0, device_size.Width, device_size.Height - _wm_pixels);
                _drawEngine.EnterActiveArea(rect);
            }

            _drawEngine.SetEnvsColors(Environments);
            if (IsViewModel)
            {
                Info = this.GetWindowText(11938);
                // Every layer is overlaid on one sheet; reversing the list draws the first layer
                // last.
                foreach (var layer in this.GerberLayerInfoCollection.Reverse<GerberLayerInfo>())
                {
                    _drawEngine.DrawObjects(null, Environments, DataManager, TempDataManager, layer);
                }
            }
            else
            {
                // Outside view-model mode _current_sheet indexes the layer list directly, so an
                // empty list draws only the info text.
                if (GerberLayerInfoCollection.Count > 0)
                {
                    Info = GerberLayerInfoCollection[_current_sheet].Name;
                    _drawEngine.DrawObjects(null, Environments, DataManager, TempDataManager, GerberLayerInfoCollection[_current_sheet]);
                }
            }

            _drawEngine.DrawInfo(Info);
            if (ApplicationRole.IsCommunity())
            {
                _drawEngine.LeaveActiveArea();
                // The watermark occupies the bottom _wm_pixels of the device; when printing it is
                // pushed down by the imageable top origin to match the shifted drawing.
                Rectangle wm_rect = new Rectangle(0, (int)(device_size.Height - _wm_pixels - 0.5), device_size.Width, _wm_pixels);
                if (_mode == Mode.Print || _mode == Mode.File)
                {
                    wm_rect.Y += (int)(UnitConverterD.Inch2Mm(this.ImageableOriginTop) * surface.Display2PixelRate + 0.5);
                }
                RenranoLogoWriter.DrawWaterMark(hdc, wm_rect, ColorScaleType.Color);
            }
            _drawEngine.EndPaint();
            }
            finally
            {
                g.ReleaseHdc(hdc);
            }
        }

        public void Initialize(bool allowMouseEvent, GerberEnvironment envs)
        {
            // A null environment breaks into the debugger hook but still falls back to a fresh
            // default environment.
            if (envs == null)
            {
                Setting.Break();
            }
            _allow_mouse_event = allowMouseEvent;
            Environments = envs != null ? envs : new GerberEnvironment();
        }

        protected override void _recalc_maximal_area(bool framefit)
        {
            var designed_area = DataManager.GetMaximalArea();

            var info_builder = new MaximalAreaBuilder();
            // Each non-empty layer file name is measured in the title font, and only the combined
            // height of these titles is added below the data extent.
            foreach (var info in DataManager.LayerInfoList)
            {
                var gerber_file_name = System.IO.Path.GetFileName(info.FilePath);

                if (gerber_file_name.IsEmpty())
                {
                    continue;
                }

                var title = MathText.Instance.GetTextDrawSizeL(gerber_file_name, PrinterSettingData.TitleFontName, false, false, false, false, PrinterSettingData.TitleSize);
                info_builder.AddArea(new RectangleL(0, 0, title.Width, title.Height));
            }

            var info_area = info_builder.Build();

            // Only the height grows by the title block; the width stays that of the data.
            designed_area = new System.Drawing.RectangleL(designed_area.X, designed_area.Y, designed_area.Width, designed_area.Height + info_area.Height);

            GraphicsMaximalArea = designed_area;

            {
                // Pads the extent by 5 mil on every side, so width and height each grow by 10 mil.
                long margin = UnitConverterD.Mil2Du(5);
                var tmp = GraphicsMaximalArea;
                tmp.X -= margin;
                tmp.Y -= margin;
                tmp.Width += margin * 2;
                tmp.Height += margin * 2;
                GraphicsMaximalArea = tmp;
            }
        }


        protected override void ApplyCopyCountToDataManager()
        {
            // In view-model mode copies become extra overlay sheets; otherwise the layer list is
            // repeated, e.g. layers [A,B] with 3 copies become [A,B,A,B,A,B].
            if (IsViewModel)
            {
                _preview_sheet_count = PrinterSettingData.CopyCount;
            }
            else
            {
                // The snapshot keeps each pass adding only the original layers rather than the
                // growing list; a count of 1 or less adds nothing.
                var base_collection = GerberLayerInfoCollection.ToArray();
                for (var i = 2; i <= PrinterSettingData.CopyCount; i++)
                {
                    GerberLayerInfoCollection.AddRange(base_collection);
                }
                PrinterSettingData.CopyCount = 1;
            }
            // Resetting to 1 keeps copies expressed only as sheets and makes a repeated call add
            // no further duplicates.
            PrinterSettingData.CopyCount = 1;
        }
        List<GerberLayerInfo> _gerber_layer_infos;
        string _info;
    }
}
