/*
 * Renders a superposition of two PCB object sets and their diff onto a printer device context, one
 * page cell at a time. The constructor hands all three object sources, environments, colours and
 * opacities to a single diff-superposition renderer and turns its grid and origin marker off. Draw
 * wraps the graphics HDC in a device surface and picks the panel rectangle for the current page.
 * It then sizes, scales and offsets the renderer, renders it and copies the result to the HDC. The
 * printable extent comes from the print target area, or else from the renderer's extent, padded by
 * 0.25 mm on every side.
 */
using System;
using System.Drawing;
using Renrano.Data;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Print;
using Setting = Renrano.Utility.Debug.Setting;
using Renrano.Type;
using Renrano.Data.Manager;
using Renrano.Data.PCB;

namespace Renrano.UserControlLibrary
{
    public class PcbSuperpositionPreviewPrinter : PrintPreviewControl, IDisposable
    {
        readonly PcbDiffSuperpositionPreviewRenderer _renderer;

        /// <summary>
        /// Fixed at 1, because the three object sources are drawn together through the one renderer
        /// rather than as separate sheets.
        /// </summary>
        protected override int GetDataManagerCount => 1;

        public PcbSuperpositionPreviewPrinter(
            PrinterSettingData printer_setting_data,
            PCBEnvironment target1_environment,
            PCBEnvironment target2_environment,
            PCBEnvironment diff_environment,
            PCBObjects target1_objects_source,
            PCBObjects target2_objects_source,
            PCBObjects diff_objects_source,
            uint target1_color,
            uint target2_color,
            uint overlap_color,
            double target1_opacity,
            double target2_opacity,
            double overlap_opacity
            )
        {
            _renderer = new PcbDiffSuperpositionPreviewRenderer()
            {
                IsDrawGridAndOriginPoint = false,

                Target1DataManager = target1_objects_source,
                Target2DataManager = target2_objects_source,
                DiffDataManager = diff_objects_source,

                Target1RendererEnvironment = target1_environment,
                Target2RendererEnvironment = target2_environment,
                DiffRendererEnvironment = diff_environment,

                Target1Color = target1_color,
                Target2Color = target2_color,
                OverlapColor = overlap_color,

                Target1Opacity = target1_opacity,
                Target2Opacity = target2_opacity,
                OverlapOpacity = overlap_opacity
            };

            PrinterSettingData = printer_setting_data;
            DocumentName = @"pcb";
        }

        protected override void Draw(Graphics g)
        {
            // The HDC stays held while the renderer draws into it and is handed back in the
            // finally block.
            nint hdc = g.GetHdc();
            var display_surf = new PrintDeviceDependentSurface(hdc);
            var size = display_surf.Size;

            // A surface with no width or height has nothing to draw, so the surface is disposed
            // and the page is left blank.
            if (size.Width <= 0 || size.Height <= 0)
            {
                display_surf.Dispose();
                return;
            }
            // Device pixels per drawing unit, combining the surface's pixel rate with the
            // user-selected print scale.
            var pel2graph = display_surf.Display2PixelRate * PrinterSettingData.SelectScale;
            // Pages run row by row across the panel grid; with ColumnsCount 3, page 4 gives column
            // 1 and row 1.
            var current_column = _current_page % ColumnsCount;
            var current_row = _current_page / ColumnsCount;
            var device_clip_rect = _panels_drawable_du_rect[_current_sheet][current_column, current_row];

            _renderer.Resize(size.Width, size.Height);
            _renderer.SetScale(pel2graph);

            //Offsets.
            var dev_offset_x = device_clip_rect.X;
            // Uses the panel's bottom edge (Y + Height), because the vertical offset is measured
            // from the bottom of the device area.
            var dev_offset_y = device_clip_rect.Y + device_clip_rect.Height;
            // Converts the bottom edge to mm and scales it to device units, then subtracts it from
            // the device height and converts back to drawing units. The result is the gap below
            // the panel, which is passed negated as the Y offset.
            var origin_margin = UnitConverterD.Mm2Du((size.Height - UnitConverterD.Du2Mm(dev_offset_y) * pel2graph) / pel2graph);
            _renderer.SetOffset(dev_offset_x, -origin_margin);
            // Rendering must finish before PrintTo copies the image to the HDC; the finally block
            // disposes the surface and releases the HDC even if either call throws.
            try
            {
                _renderer.RenderPreview();
                _renderer.PrintTo(hdc);
            }
            finally
            {
                display_surf.Dispose();
                g.ReleaseHdc(hdc);
            }
        }

        /// <summary>
        /// Disposes the renderer and the base class's print document.
        /// </summary>
        public void Dispose()
        {
            _renderer.Dispose();
            _print_document.Dispose();
        }

        protected override void _recalc_maximal_area(bool framefit)
        {
            // When no print target area is set, or it is empty, the renderer's full drawing extent
            // is used instead.
            var area = PrintTargetDuArea.GetValueOrDefault();
            if (area.IsEmpty)
            {
                area = _renderer.GetMaximalArea();
            }

            GraphicsMaximalArea = area;

            // Adds 0.25 mm on each side, so the width and height each grow by 0.5 mm.
            var margin = UnitConverterD.Mm2Du(0.25d);
            var area2 = GraphicsMaximalArea;
            area2.X -= margin;
            area2.Y -= margin;
            area2.Width += margin * 2;
            area2.Height += margin * 2;
            GraphicsMaximalArea = area2;
        }
    }
}
