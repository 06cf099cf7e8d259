/*
 * Print preview control for PCB data that draws one page of one sheet at a time onto a printer
 * device context. Sheets live in DataManager under integer keys, each holding an info string, the
 * objects to draw, an export layer setting and the PCB data core. Print bounds come from
 * CalcDuArea, or, if those are empty, from CalcVisibleLayerAreaMax or the drill chart objects in
 * _recalc_maximal_area, which GraphicsMaximalArea then holds for centring and paging. Draw sets up
 * the shared draw engine per page, temporarily overriding the environment flips from the sheet's
 * export setting. Copy counts are expanded by appending extra DataManager entries that share the
 * same sheet data.
 */
using Renrano.Data.PCB;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UserControlLibrary;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Graphics = System.Drawing.Graphics;
using Rectangle = System.Drawing.Rectangle;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Renrano.Data;

namespace Renrano.UserControlLibrary
{
    using Type = global::Renrano.Interface.UserControlLibrary.Type.PCBPrintPreviewControlPrintMode;

    /// <summary>
    /// PCB印刷プレビュー コントロール
    /// </summary>
    [FactoryProductClass(global::Renrano.Interface.FactoryProductType.USER_CONTROL_LIBRARY)]
    public class PCBPrintPreviewControl : PrintPreviewControl, IPCBPrintPreviewControl
    {
        /// <summary>
        /// 自前描画スタイル
        /// </summary>
        private bool _is_custom_drawing;

        /// <summary>
        /// 描画モード
        /// </summary>
        private Type _print_mode;

        /// <summary>
        /// 印刷範囲の計算用コアオブジェクト
        /// </summary>
        private IPCBDataCore _unfolded_core;

        /// <summary>
        /// 一時作成データ
        /// </summary>
        private PCBTempDataManager _temp_data_manager;

        /// <summary>
        /// 各シートのデータのマネージャ
        /// </summary>
        private Dictionary<int, Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>> _data_manager;

        /// <summary>
        /// PCBデータのクローン
        /// </summary>
        private PCBEnvironment _environments;

        /// <summary>
        /// 情報に表示する文字列
        /// </summary>
        private string _info;

        /// <summary>
        /// Created and configured for the print mode once in the constructor, then reused by every
        /// Draw call, which sets its surface, scale, colour scale, offset and draw setting again
        /// each time.
        /// </summary>
        protected PreciselyScaledPCBDrawEngine _draw_engine;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mode">描画モード</param>
        public PCBPrintPreviewControl(Type mode) : base()
        {
            _draw_engine = new PreciselyScaledPCBDrawEngine();

            _print_mode = mode;

            // Print turns on printer mode and DrillChart turns on drill chart drawing; any other
            // mode leaves the engine at its defaults.
            switch (mode)
            {
                case Type.Print:
                    _draw_engine.SetPrinterMode(true);
                    break;
                case Type.DrillChart:
                    _draw_engine.SetIsDrawNCDRillChart(true);
                    break;
            }
            DataManager = new Dictionary<int, Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>>();
            // Replaced by Initialize, which falls back to a new environment when given null.
            Environments = new PCBEnvironment();
            TempDataManager = new PCBTempDataManager(null);
        }

        public PCBTempDataManager TempDataManager
        {
            get
            {
                return _temp_data_manager;
            }
            set
            {
                _temp_data_manager = value;
            }
        }

        public Dictionary<int, Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>> DataManager
        {
            get
            {
                return _data_manager;
            }
            set
            {
                _data_manager = value;
            }
        }

        public PCBEnvironment Environments
        {
            get
            {
                return _environments;
            }
            set
            {
                _environments = value;
            }
        }

        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
            }
        }

        protected override int GetDataManagerCount => DataManager.Count;

        /// <summary>
        /// 印刷設定を準備
        /// </summary>
        protected override void PreparePrintSetting()
        {
            // _current_sheet must already be a key of DataManager, or the indexer throws; the
            // sheet's export layers become the visible layers.
            base.PreparePrintSetting();
            Info = DataManager[_current_sheet].Type1;
            Environments.LayerSetting.SetVisibleLayers(DataManager[_current_sheet].Type3.ExportLayers);
        }

        /// <summary>
        /// 印刷範囲の計算
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="targets"></param>
        public void CalcAndApplyDuArea(IPCBDataCore pcb, PCBObjects targets, PCBDesignSetting setting, PCBExportSetting export_setting, bool is_view_mode)
        {
            // Both areas are computed on every call; is_view_mode only chooses which one becomes
            // PrintTargetDuArea.
            var (export_builder, visible_builder) = CalcDuArea(pcb, targets, setting, export_setting);

            // ビューワーモードならビューワーの範囲
            if (is_view_mode)
            {
                PrintTargetDuArea = visible_builder.Build();
            }
            else
            {
                PrintTargetDuArea = export_builder.Build();
            }
        }

        public void SetIsCustomDrawingSelfPrinterSettingDrawMode(bool mode)
        {
            _is_custom_drawing = mode;
        }

        /// <summary>
        /// 用紙の中央に配置するオフセットを計算して適用
        /// </summary>
        public void CalcAndApplyOffset()
        {
            // Runs first so the imageable extent and GraphicsMaximalArea read below are the
            // recalculated values.
            ReCalcProperties();
            // The imageable extent in inches is divided by the selected scale before conversion,
            // so the paper size is in drawing units at that scale; for example, an 8-inch width at
            // scale 2 becomes the drawing units of 4 inches.
            var paper_size = new SizeL
            {
                Width = UnitConverterD.Inch2Du(ImageableExtentWidth / PrinterSettingData.SelectScale),
                Height = UnitConverterD.Inch2Du(ImageableExtentHeight / PrinterSettingData.SelectScale)
            };
            if (PrinterSettingData.PaperOffsetXIsCenter)
            {
                // Half the leftover space; for example, paper 1000 wide and an area 600 wide give
                // an offset of 200 on each side. A negative result means the area is wider than
                // the paper.
                PrinterSettingData.PaperOffsetX = (paper_size.Width - GraphicsMaximalArea.Width) / 2;
            }
            if (PrinterSettingData.PaperOffsetYIsCenter)
            {
                PrinterSettingData.PaperOffsetY = (paper_size.Height - GraphicsMaximalArea.Height) / 2;
            }
        }

        /// <summary>
        /// 出力層の範囲と表示層の範囲を計算
        /// </summary>
        public static (MaximalAreaBuilder, MaximalAreaBuilder) CalcDuArea(IPCBDataCore pcb, PCBObjects targets, PCBDesignSetting setting, PCBExportSetting export_setting)
        {
            var export_builder = new MaximalAreaBuilder();
            var visible_builder = new MaximalAreaBuilder();
            bool is_visible_reference = setting.VisibleReference;
            var visible_layers = pcb.Environment.LayerSetting.GetVisibleLayers();
            var data = targets.Objects.LayerObjects;

            // Union of the layers of every export setting, so a layer used by several sheets is
            // visited only once.
            var export_layers = new HashSet<LayerSet>();
            foreach (var e in export_setting.ExportLayerSettings)
            {
                foreach (var layer in e.ExportLayers)
                {
                    export_layers.Add(layer);
                }
            }
            // In panel editing, the panel pseudo-layer with number -1 is added to both sets so
            // that panel objects are measured too.
            if (pcb.EditType == EditType.Panel)
            {
                export_layers.Add(new LayerSet { LayerNo = -1, LayerType = AbstractLayer.LT_PANEL });
                visible_layers.Add(new LayerSet { LayerNo = -1, LayerType = AbstractLayer.LT_PANEL });
            }

            foreach (var v in export_layers)
            {
                // A null layer means nothing is stored for that number and type, and it is
                // skipped.
                var layer = data.At(v.LayerNo).At(v.LayerType);
                if (layer == null)
                {
                    continue;
                }
                foreach (var obj in layer)
                {
                    if (obj == null)
                    {
                        continue;
                    }
                    // パネル子基板のシルク禁止チェック
                    if (obj.ParentData != null && !obj.ParentData.SharedVisibleSilk && v.LayerType == AbstractLayer.LT_SILK)
                    {
                        continue;
                    }
                    if (!is_visible_reference && obj.SharedAttribute == DefinitionedAttribute.Reference.ToString())
                    {
                        continue;
                    }
                    // Panels report their area through GetVisibleArea with the same layer set and
                    // reference flag; every other object contributes its plain area.
                    if (obj.ItemType.Equals(PCBItemType.Panel))
                    {
                        export_builder.AddArea(((Panel)obj).GetVisibleArea(export_layers, is_visible_reference));
                    }
                    else
                    {
                        export_builder.AddArea(obj.GetArea());
                    }
                }
            }

            // This pass also skips objects that are not SharedVisible, but it does not apply the
            // child-board silk exclusion used in the export pass.
            foreach (var v in visible_layers)
            {
                var layer = data.At(v.LayerNo).At(v.LayerType);
                if (layer == null)
                {
                    continue;
                }
                foreach (var obj in layer)
                {
                    if (obj == null || !obj.SharedVisible)
                    {
                        continue;
                    }
                    if (!is_visible_reference && obj.SharedAttribute == DefinitionedAttribute.Reference.ToString())
                    {
                        continue;
                    }
                    if (obj.ItemType.Equals(PCBItemType.Panel))
                    {
                        visible_builder.AddArea(((Panel)obj).GetVisibleArea(visible_layers, is_visible_reference));
                    }
                    else
                    {
                        visible_builder.AddArea(obj.GetArea());
                    }
                }
            }

            return (export_builder, visible_builder);
        }

        /// <summary>
        /// Returns a plain setting built from the design setting; in custom-drawing mode it is
        /// copied into a custom setting that also takes the printer settings, and reference angles
        /// are asked of PrinterSettingData each time the function is called.
        /// </summary>
        private IPcbDrawingSetting _create_drawing_setting()
        {
            var setting = new PcbDrawingSetting();

            setting.SetPCBDesignSetting(Environments.PCBDesignSetting);

            if (!_is_custom_drawing) return setting;

            var custom = new PcbCustomDrawingSetting();
            custom.CopyFrom(setting);
            custom.CopyFrom(PrinterSettingData);
            custom.GetReferenceAngleFunc = (angle, area) => PrinterSettingData.GetReferenceAngle(angle, area);

            return custom;
        }

        /// <summary>
        /// 描画
        /// </summary>
        /// <param name="g">対象床面</param>
        protected override void Draw(Graphics g)
        {
            // The HDC is taken once and released in the finally block on every path, including the
            // early return and the zero-size case.
            var hdc = g.GetHdc();
            try
            {
            var print_hdc = new PrintDeviceDependentSurface(hdc);

            // レート
            double scale = print_hdc.Display2PixelRate * PrinterSettingData.SelectScale;

            // 透かしを描く高さ
            int mask_h = (int)(UnitConverterD.Inch2Mm((WaterMarkHeight - WaterMarkHeight_margin) * print_hdc.Display2PixelRate) - 0.5);

            // 現在の行列計算
            int i_x = _current_page % ColumnsCount;
            // Pages are numbered left to right, then down, across ColumnsCount columns; for
            // example, page 5 with 3 columns is column 2, row 1.
            int i_y = _current_page / ColumnsCount;
            // The per-sheet arrays are indexed [column, row] and give the drawing-unit rectangle
            // shown on this page.
            var draw_area = _panels_drawable_du_rect[_current_sheet][i_x, i_y];
            var panel_origin = _panels_origin_du_rect[_current_sheet][i_x, i_y];

            // 最大サイズ
            int width = GraphicCanvasWidth;
            int height = GraphicCanvasHeight;
            // A canvas with zero width or height draws nothing.
            if (width > 0 && height > 0)
            {
                bool allow_flush = false;

                Size print_hdc_size = print_hdc.Size;

                var item = DataManager[_current_sheet];
                var export_setting = item.Type3;

                // The current flips are saved for restoring after drawing; the sheet's export
                // setting overrides them for this page.
                var flip_x = Environments.GetFlipX();
                var flip_y = Environments.GetFlipY();

                Environments.FlipX = export_setting.GetFlipX();
                Environments.FlipY = export_setting.GetFlipY();

                _draw_engine.SetDependentSurface(print_hdc, allow_flush);
                _draw_engine.SetScale(scale);
                _draw_engine.SetColorScale(PrinterSettingData.GetColorScaleType());

                // Mode 0 or File positions the page against the printer's imageable origin; other
                // modes ignore the hard margins and choose the anchor edge by flip instead.
                if ((int)_mode == 0 || _mode == Mode.File)
                {

                    // 印刷領域の原点を左上にする方法
                    double top_mm = UnitConverterD.Inch2Mm(ImageableOriginTop * print_hdc.Display2PixelRate);
                    double left_mm = UnitConverterD.Inch2Mm(ImageableOriginLeft * print_hdc.Display2PixelRate);
                    // The device height, less the top margin and less the area's top edge (Y +
                    // Height in mm times scale), is divided by scale and converted to drawing
                    // units; negated, it becomes the vertical offset.
                    long y_offset = UnitConverterD.Mm2Du((print_hdc_size.Height - top_mm - UnitConverterD.Du2Mm(draw_area.Y + draw_area.Height) * scale) / scale);
                    long x_offset = UnitConverterD.Mm2Du(left_mm / scale);
                    _draw_engine.SetOffset(draw_area.X - x_offset, -y_offset);
                }
                else
                {
                    // Without flips, the left edge and the top edge (Y + Height) are the anchor; a
                    // flip in X anchors on the negated right edge, and a flip in Y on the negated
                    // bottom edge.
                    long offset_x = draw_area.X;
                    long offset_y = draw_area.Y + draw_area.Height;
                    if (Environments.GetFlipX())
                    {
                        offset_x = -(draw_area.X + draw_area.Width);
                    }
                    if (Environments.GetFlipY())
                    {
                        offset_y = -draw_area.Y;
                    }

                    long print_hdc_size_du_height = UnitConverterD.Mm2Du(((print_hdc_size.Height - UnitConverterD.Du2Mm(offset_y) * scale) / scale));
                    _draw_engine.SetOffset(offset_x, -print_hdc_size_du_height);
                }

                // An early return here still reaches ReleaseHdc.
                if (!_draw_engine.Alive) return;


                var env = Environments;
                bool flip_x_bool = env != null && env.GetFlipX();
                bool flip_y_bool = env != null && env.GetFlipY();

                // The setting is rebuilt on each draw, so changes to PrinterSettingData or the
                // custom-drawing flag apply to the next page.
                _draw_engine.SetDrawSetting(_create_drawing_setting());
                _draw_engine.BeginPaint(flip_x_bool, flip_y_bool);

                // In the community role, drawing is limited to the device area above a strip
                // mask_h high at the bottom, which is kept for the watermark.
                if (ApplicationRole.IsCommunity())
                {
                    var rect = new Rectangle(0, 0, print_hdc_size.Width, print_hdc_size.Height - mask_h);
                    _draw_engine.EnterActiveArea(rect, flip_x_bool, flip_y_bool);
                }

                _draw_engine.SetEnvsColors(Environments);

                // 情報
                Info = item.Type1;

                // 対象物
                var target = item.Type2;
                var pcb = item.Type4;
                var view_map = pcb?.StackViaMap;

                // 表示する層を設定（プリントと同じ）
                Environments.LayerSetting.SetVisibleLayers(export_setting.ExportLayers);

                // Print mode draws from a core with panels unfolded. It is built from the first
                // drawn sheet's core and PrinterSettingData.IsViewMode, then cached in
                // _unfolded_core for every later call.
                if(_print_mode == Type.Print)
                {
                    var pcb2 = pcb;
                    if(_unfolded_core == null)
                    {
                        _unfolded_core = pcb2.GetCoreWithUnfoldedPanels(PrinterSettingData.IsViewMode) as IPCBDataCore;
                    }

                    var pcb3 = _unfolded_core;
                    // ここはマージから取る
                    pcb3.DataManager.PrinterMargeObjects = new Dictionary<int, Dictionary<string, List<AbstractData>>>();
                    pcb3.DataManager.DoRecalcPrinterMargeObjects = true;
                    _draw_engine.DrawObjects(pcb3, Environments, pcb3.DataManager, TempDataManager, pcb3.StackViaMap, false);
                }
                else
                {
                    // ここはターゲットから取る
                    _draw_engine.DrawObjects(pcb, Environments, target, TempDataManager, view_map, false);
                }

                // 文字列
                _draw_engine.DrawTempObjects(pcb, Environments, target, TempDataManager, view_map);
                // The info text is drawn in its drill chart form only in DrillChart mode.
                _draw_engine.DrawInfo(Info, _print_mode == Type.DrillChart);

                if (ApplicationRole.IsCommunity())
                {
                    _draw_engine.LeaveActiveArea();

                    // The strip starts mask_h above the device bottom, rounded; in mode 0 or File
                    // it is shifted down by the top margin converted to device units.
                    var rect = new Rectangle(0, (int)(print_hdc_size.Height - mask_h - 0.5), print_hdc_size.Width, mask_h);
                    if ((int)_mode == 0 || _mode == Mode.File)
                    {
                        // 印刷領域の高さ調整
                        rect.Y += (int)(UnitConverterD.Inch2Mm(ImageableOriginTop) * print_hdc.Display2PixelRate + 0.5);
                    }
                    // Drawn straight onto the raw HDC after leaving the active area, so it is not
                    // clipped to the region used for the PCB.
                    RenranoLogoWriter.DrawWaterMark(hdc, rect, ColorScaleType.Normal);
                }


                if (allow_flush)
                {
                    _draw_engine.Surface.Blt(print_hdc.Hdc);
                }

                _draw_engine.EndPaint();
                // Restores the flips saved before drawing, so other sheets and callers see the
                // environment's own values.
                Environments.FlipX = flip_x;
                Environments.FlipY = flip_y;
            }
            }
            finally
            {
                g.ReleaseHdc(hdc);
            }
        }

        /// <summary>
        /// 印刷プレビューの初期化を行います
        /// </summary>
        /// <param name="allow_mouse_event"></param>
        /// <param name="envs">保存されている設定</param>
        public void Initialize(bool allow_mouse_event, PCBEnvironment envs)
        {
            // A null envs triggers a debug break and then falls back to a new environment.
            if(envs == null)
            {
                Renrano.Utility.Debug.Setting.Break();
            }

            _allow_mouse_event = allow_mouse_event;
            Environments = envs ?? new PCBEnvironment();
        }

        /// <summary>
        /// Bounds of the current sheet's objects. In view mode it uses the given layer stack's
        /// visible layers, otherwise the union of all export layers, plus the panel pseudo-layer in
        /// panel editing. Unlike the visible pass in CalcDuArea, it applies the child-board silk
        /// exclusion and does not check SharedVisible.
        /// </summary>
        public RectangleL CalcVisibleLayerAreaMax(bool is_visible_reference, LayerStack layer_setting, PCBExportSetting export_setting)
        {
            var _target_builder = new MaximalAreaBuilder();

            var __dst = DataManager[_current_sheet];
            var data = __dst.Type2.Objects.LayerObjects;
            var pcb = __dst.Type4;
            bool is_panel_fold = (pcb.EditType == EditType.Panel);

            ICollection<LayerSet> visible_layer;
            if (PrinterSettingData.IsViewMode)
            {
                visible_layer = layer_setting.GetVisibleLayers();
            }
            else
            {
                visible_layer = new HashSet<LayerSet>();
                foreach (var e in export_setting.ExportLayerSettings)
                {
                    foreach (var layer in e.ExportLayers)
                    {
                        visible_layer.Add(layer);
                    }
                }
            }
            if (is_panel_fold)
            {
                visible_layer.Add(new LayerSet { LayerNo = -1, LayerType = AbstractLayer.LT_PANEL });
            }
            foreach (var v in visible_layer)
            {
                var layer = data.At(v.LayerNo).At(v.LayerType);
                if (layer != null)
                {
                    foreach (var obj in layer)
                    {
                        if (obj != null)
                        {
                            // パネル子基板のシルク禁止チェック
                            var parent_visible = obj.ParentData == null || obj.ParentData.SharedVisibleSilk;
                            // Skips silk objects whose parent board has silk display turned off;
                            // objects without a parent always pass.
                            if (!((obj.ParentData != null && v.LayerType == AbstractLayer.LT_SILK && !parent_visible)))
                            {
                                if (
                                    is_visible_reference
                                    ||
                                    obj.SharedAttribute != DefinitionedAttribute.Reference.ToString()
                                   )
                                {
                                    if (obj.ItemType.Equals(PCBItemType.Panel))
                                    {
                                        _target_builder.AddArea(((Panel)obj).GetVisibleArea(visible_layer, is_visible_reference));
                                    }
                                    else
                                    {
                                        _target_builder.AddArea(obj.GetArea());
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return _target_builder.Build();
        }

        /// <summary>
        /// A non-empty PrintTargetDuArea takes priority. Otherwise the area comes from the current
        /// sheet: drill chart objects without attribute text in DrillChart mode, or the visible
        /// layer bounds otherwise. A missing sheet leaves the area empty.
        /// </summary>
        protected override void _recalc_maximal_area(bool framefit)
        {
            RectangleL area;

            var target_area = PrintTargetDuArea;

            area = target_area.GetValueOrDefault();

            if (area.IsEmpty)
            {
                var data = DataManager.At(_current_sheet);

                if (data != null)
                {
                    if (_print_mode == Type.DrillChart)
                    {
                        area = data.Type2.GetMaximalVisibleObjectsAreaExcludeAttributeText();

                    }
                    else
                    {
                        var pcb = data.Type4;
                        var env = pcb.Environment;
                        area = CalcVisibleLayerAreaMax(Environments.PCBDesignSetting.VisibleReference,
                                                       env.LayerSetting,
                                                       env.PCBExportSetting
                                                      );
                    }
                }
            }

            // タイトル吸い込み
            var setting = PrinterSettingData;
            // With titles turned on, the height grows by the height of the tallest non-empty
            // export layer title, and the width stays the same; for example, an area 5000 high and
            // a title 300 high give 5300.
            if (setting != null && setting.IsDrawTitle)
            {
                var title_area_builder = new MaximalAreaBuilder();

                var export_setting = Environments.PCBExportSetting;
                if (export_setting != null)
                {
                    foreach (var export_layer in export_setting.ExportLayerSettings.Tap())
                    {
                        var title = export_layer.Name;
                        if (title.IsEmpty())
                        {
                            continue;
                        }
                        var title_size = Renrano.Utility.MathText.Instance.GetTextDrawSizeL(title, setting.TitleFontName, false, false, false, false, setting.TitleSize, 1);
                        title_area_builder.AddArea(new RectangleL(0, 0, title_size.Width, title_size.Height));
                    }
                }
                var title_area = title_area_builder.Build();
                area = new RectangleL(area.X, area.Y,
                    area.Width, area.Height + title_area.Height);
            }

            GraphicsMaximalArea = area;

            // 左側と下側を詰めて枠を作れるように、25um（1000dpi相当）のマージンを付ける
            {
                // 0.25 mm on every side, so each dimension grows by 0.5 mm.
                long margin = UnitConverterD.Mm2Du(0.25);
                var tmp_rect = GraphicsMaximalArea;
                tmp_rect.X -= margin;
                tmp_rect.Y -= margin;
                tmp_rect.Width += margin * 2;
                tmp_rect.Height += margin * 2;
                GraphicsMaximalArea = tmp_rect;
            }
        }

        /// <summary>
        /// Expands copies into extra sheets: for copies 2 to N, each original key, in ascending
        /// order, is added under the next free key and shares the same data. CopyCount is then set
        /// to 1, so a second call adds nothing. For example, keys 0 and 1 with 3 copies add keys 2,
        /// 3, 4 and 5, mapping to 0, 1, 0 and 1.
        /// </summary>
        protected override void ApplyCopyCountToDataManager()
        {
            if (PrinterSettingData.CopyCount >= 2)
            {
                // The keys are taken as a snapshot first, so entries added in the loop are not
                // copied again.
                var temp = DataManager.Keys.ToList();
                temp.Sort();
                int writenDir = DataManager.Count;

                for (int iCopy = 2; iCopy <= PrinterSettingData.CopyCount; iCopy++)
                {
                    foreach (int c in temp)
                    {
                        while (DataManager.Keys.Contains(writenDir)) writenDir++;
                        // The while loop above skips keys that are already used, so existing
                        // sheets with non-contiguous keys are not overwritten.
                        DataManager[writenDir] = DataManager[c];
                        writenDir++;
                    }
                }

                PrinterSettingData.CopyCount = 1;
            }
        }
    }
}
