/*
 * Prints or previews schematic sheets through a printer-mode SCH draw engine, rendering one page
 * cell of the current sheet onto the graphics HDC. Sheets are kept in a dictionary keyed by sheet
 * index, alongside a shared schematic environment, temporary objects and a list of hidden layer
 * names. In print and file modes the drawing offset also subtracts the printer's imageable-area
 * origin, which preview mode does not. In the community role a strip at the bottom of the page is
 * kept free of drawing and filled with a watermark. Paper size comes from a frame paper-size
 * attribute, turned to match the graphics' orientation. Extra copies are made by repeating the
 * sheets under new keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using Renrano.Data;
using Renrano.Drawing;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UserControlLibrary;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Print;
using Renrano.Data.Manager;
using Setting = Renrano.Utility.Debug.Setting;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.UserControlLibrary
{
    [FactoryProductClass(FactoryProductType.Singleton)]
    public class SchPrintPreviewControl : PrintPreviewControl, ISchPrintPreviewControl, IFactoryProduct
    {
        protected SCHDrawEngine _draw_engine;
        TempDataManager _temp_data_manager;
        List<string> _hide_layers;
        /// <summary>
        /// Maps a sheet index to its objects; Draw, _get_frame_size and _recalc_maximal_area look
        /// entries up by _current_sheet, and copies added for CopyCount point at the same
        /// DataManager instances.
        /// </summary>
        Dictionary<int, DataManager> _sheets_objs;
        SchematicEnvironment _schematic_environment;

        public TempDataManager TempDataManager { get => _temp_data_manager; set => _temp_data_manager = value; }
        public List<string> HideLayers { get => _hide_layers; set => _hide_layers = value; }
        public Dictionary<int, DataManager> DataManager { get => _sheets_objs; set => _sheets_objs = value; }
        public SchematicEnvironment Environments { get => _schematic_environment; set => _schematic_environment = value; }


        /// <summary>
        /// Page count follows the number of dictionary entries, so it includes sheets repeated by
        /// ApplyCopyCountToDataManager.
        /// </summary>
        protected override int GetDataManagerCount => DataManager.Count;

        public SchPrintPreviewControl()
            : base()
        {

            // The engine is created once in printer mode and reused for every page drawn.
            _draw_engine = new SCHDrawEngine(SCHDrawEngine.CurrentType.Printer);

            // These defaults keep the dictionary, environment and temp objects non-null until
            // callers or Initialize replace them.
            DataManager = new Dictionary<int, DataManager>();
            Environments = new SchematicEnvironment();
            TempDataManager = new TempDataManager();
        }

        protected override void Draw(Graphics g)
        {
            // The finally block releases the HDC on every path, including the early returns
            // inside.
            nint hdc = g.GetHdc();
            try
            {

            var display_surf = new PrintDeviceDependentSurface(hdc);

            var pel2graph = display_surf.Display2PixelRate * PrinterSettingData.SelectScale;

            // Watermark strip height in device units. Subtracting 0.5 before the int cast
            // truncates, so 12.7 becomes 12.
            var watermark_height = (int)(UnitConverterD.Inch2Mm((WaterMarkHeight - WaterMarkHeight_margin) * display_surf.Display2PixelRate) - 0.5d);

            var current_column = _current_page % ColumnsCount;
            var current_row = _current_page / ColumnsCount;
            // Panel rectangle of the current page cell, in drawing units, within the current
            // sheet.
            var device_clip_rect = _panels_drawable_du_rect[_current_sheet][current_column, current_row];
            var origin_rect = _panels_origin_du_rect[_current_sheet][current_column, current_row];

            var graphic_width = GraphicCanvasWidth;
            var graphic_height = GraphicCanvasHeight;
            // A canvas with no width or height skips all drawing, but the HDC is still released.
            if (graphic_width > 0 && graphic_height > 0)
            {
                var dev_size = display_surf.Size;

                _draw_engine.SetDependentSurface(display_surf);

                _draw_engine.SetScale(pel2graph);
                _draw_engine.SetColorScale(PrinterSettingData.GetColorScaleType());
                _draw_engine.SetBoldLineRate(1);

                // On a physical printer the device origin sits at the imageable-area corner, so
                // that page margin is taken out of the device height for Y and out of the panel's
                // X for the horizontal offset.
                if (_mode == Mode.Print || _mode == Mode.File)
                {
                    var page_margin_y = UnitConverterD.Inch2Mm(ImageableOriginTop * display_surf.Display2PixelRate);
                    var page_margin_x = UnitConverterD.Inch2Mm(ImageableOriginLeft * display_surf.Display2PixelRate);
                    // Device height without the top margin, minus the panel's scaled bottom edge,
                    // gives the gap below the panel; it is converted back to drawing units and
                    // passed negated.
                    var origin_margin_y = UnitConverterD.Mm2Du(((dev_size.Height - page_margin_y) - UnitConverterD.Du2Mm(device_clip_rect.Y + device_clip_rect.Height) * pel2graph) / pel2graph);
                    var origin_margin_x = UnitConverterD.Mm2Du(page_margin_x / pel2graph);
                    _draw_engine.SetOffset(device_clip_rect.X - origin_margin_x, -origin_margin_y);
                }
                else
                {
                    // Preview has no imageable margin, so only the panel's bottom edge is measured
                    // against the full device height.
                    var origin_margin_y = UnitConverterD.Mm2Du((dev_size.Height - UnitConverterD.Du2Mm(device_clip_rect.Y + device_clip_rect.Height) * pel2graph) / pel2graph);
                    _draw_engine.SetOffset(device_clip_rect.X, -origin_margin_y);
                }

                // Checked after setup but before BeginPaint. Returning here still reaches ReleaseHdc.
                if (!_draw_engine.Alive) return;

                _draw_engine.BeginPaint();

                // Confines schematic drawing to the area above the watermark strip.
                if (ApplicationRole.IsCommunity())
                {
                    var active_area = new Rectangle(0, 0, dev_size.Width, dev_size.Height - watermark_height);
                    _draw_engine.EnterActiveArea(active_area);
                }

                // Colours come from the environment and must be set before objects are drawn.
                _draw_engine.SetEnvsColors(Environments);

                // Draws the current sheet with its temp objects and hidden layer names; the
                // dictionary indexer throws if _current_sheet has no entry.
                _draw_engine.DrawObjects(Environments, DataManager[_current_sheet], _temp_data_manager, false, _hide_layers);

                if (ApplicationRole.IsCommunity())
                {
                    // Leaves the active area first, so the watermark can be drawn in the strip
                    // that was kept free.
                    _draw_engine.LeaveActiveArea();
                    // Bottom strip of the page, using the same watermark height as the active
                    // area's cut.
                    var watermark_area = new Rectangle(0, (int)(dev_size.Height - watermark_height - 0.5d), dev_size.Width, watermark_height);
                    if (_mode == Mode.Print || _mode == Mode.File)
                    {
                        // In print and file modes the strip moves down by the imageable top
                        // margin, matching the offset used for drawing.
                        watermark_area.Y += (int)(UnitConverterD.Inch2Mm(ImageableOriginTop) * display_surf.Display2PixelRate + 0.5d);
                    }
                    RenranoLogoWriter.DrawWaterMark(hdc, watermark_area, ColorScaleType.Color);
                }
                // Pairs with BeginPaint and is reached only after BeginPaint ran.
                _draw_engine.EndPaint();
            }
            }
            finally
            {
                g.ReleaseHdc(hdc);
            }
        }

        /// <summary>
        /// A null environment calls Setting.Break and then falls back to a new
        /// SchematicEnvironment, so Environments is never left null.
        /// </summary>
        public void Initialize(bool allow_mouse_event, SchematicEnvironment envs)
        {
            if (envs == null)
            {
                Setting.Break();
            }
            _allow_mouse_event = allow_mouse_event;
            Environments = envs ?? new SchematicEnvironment();
        }

        /// <summary>
        /// The frame size comes from the first paper-size attribute whose content PrinterUtility
        /// recognises. It is looked for in the frame's inner objects, or among all sheet objects
        /// when there is no frame. A missing sheet or attribute yields Size.Empty.
        /// </summary>
        protected override System.Windows.Size _get_frame_size()
        {
            var grp_rect = new System.Windows.Size
            {
                Width = UnitConverterD.Du2Inch(GraphicsMaximalArea.Width),
                Height = UnitConverterD.Du2Inch(GraphicsMaximalArea.Height)
            };
            bool framefit_flag = PrintTargetDuArea.HasValue;

            // At returns null for a missing sheet here, whereas the indexer in
            // _recalc_maximal_area throws.
            var sheet = DataManager.At(_current_sheet);
            if(sheet is null) return System.Windows.Size.Empty;
            var frame = sheet.Objects.Frame;
            IEnumerable<AttributeText> atts;
            if (frame is not null)
            {
                atts = frame.InnerObjects.GetObjects<AttributeText>();
            }
            else
            {
                atts = sheet.Objects.GetObjects<AttributeText>();
            }
            foreach (var att in atts)
            {
                if (att.Attribute == DefinitionedAttribute.Frame_PaperSize.ToString())
                {
                    var paper_size = PrinterUtility.GetPaperSize(att.Content) ?? System.Windows.Size.Empty;
                    // Unrecognised paper names are skipped and the search moves on to the next
                    // attribute.
                    if (paper_size != System.Windows.Size.Empty)
                    {
                        // The paper keeps its orientation when it matches the graphics area and is
                        // swapped otherwise; graphics 10 x 6 in with 8.27 x 11.69 paper returns
                        // 11.69 x 8.27, and square graphics always swap.
                        if (grp_rect.Width < grp_rect.Height && paper_size.Width < paper_size.Height)
                        {
                            return paper_size;
                        }
                        else if (grp_rect.Width > grp_rect.Height && paper_size.Width > paper_size.Height)
                        {
                            return paper_size;
                        }
                        else
                        {
                            return new System.Windows.Size(paper_size.Height, paper_size.Width);
                        }
                    }
                }
            }
            return System.Windows.Size.Empty;
        }

        /// <summary>
        /// With framefit and a frame, the extent is the frame area given AreaStates.LeaveTitleArea;
        /// otherwise it is the sheet's full object extent. Either way it is padded by 5 mil on each
        /// side.
        /// </summary>
        protected override void _recalc_maximal_area(bool framefit)
        {
            var sheet = DataManager[_current_sheet];
            var frame = sheet.Objects.Frame;
            if (frame is not null && framefit)
            {
                GraphicsMaximalArea = frame.GetArea(AbstractData.AreaStates.LeaveTitleArea);
            }
            else
            {
                GraphicsMaximalArea = sheet.GetMaximalArea();
            }

            var margin = UnitConverterD.Mil2Du(5);
            var area = GraphicsMaximalArea;
            area.X -= margin;
            area.Y -= margin;
            area.Width += margin * 2;
            area.Height += margin * 2;
            GraphicsMaximalArea = area;
        }

        /// <summary>
        /// Makes CopyCount copies by adding each sheet CopyCount - 1 more times, in key order,
        /// under new keys. With keys {0,1} and CopyCount 3, keys 2 and 3 repeat sheets 0 and 1,
        /// keys 4 and 5 repeat them again, and there are 6 pages.
        /// </summary>
        protected override void ApplyCopyCountToDataManager()
        {
            if (PrinterSettingData.CopyCount >= 2)
            {
                var keys = DataManager.Keys.ToList();
                keys.Sort();
                int key_count = DataManager.Count;
                for (int i = 2; i <= PrinterSettingData.CopyCount; i++)
                {
                    foreach (var key in keys)
                    {
                        while (DataManager.Keys.Contains(key_count)) key_count++;
                        DataManager[key_count] = DataManager[key];
                        key_count++;
                    }
                }
                // Reset to 1 because the copies now exist as pages; this keeps the printer from
                // multiplying them again and keeps a repeated call from adding more.
                PrinterSettingData.CopyCount = 1;
            }
        }
    }
}
