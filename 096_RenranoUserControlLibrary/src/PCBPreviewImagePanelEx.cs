/*
 * Renders PCB data as a preview image, mainly for print preview, through a
 * PreciselyScaledPCBDrawEngine that the base class drives via the ViewEngine overrides. Refresh is
 * the core: it either sets up the not-found view, defers while a lazy section is open, draws, or
 * greys the surface. Drawing takes one of two paths. The printer-origin path paints a white page,
 * copies this panel's print options into the global AbstractConfig.PrintDialog settings, draws
 * objects, info, a frame and an optional watermark. The plain path draws objects, highlights and
 * origin. Highlights are kept in two places, a HighlightColorFilter and a list, which
 * AddHighlights and ClearHighlights keep in step.
 */
using Microsoft.Win32;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using static Renrano.Data.PrinterSettingData;
using Renrano.Data.Serialize.Config;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UserControlLibrary;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using FColor = System.Drawing.Color;
using FPoint = System.Drawing.Point;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// PCBのプレビュー画像表示用コントロール
    /// 主に印刷プレビューに利用
    /// </summary>
    [FactoryProductClass(FactoryProductType.USER_CONTROL_LIBRARY)]
    public class PCBPreviewImagePanelEx : PreviewImageWpfExBase, IPCBDataCoreInfo, IPCBPreviewImagePanelEx, IDisposable
    {
        #region フィールド
        /// <summary>
        /// 描画用クラス
        /// </summary>
        protected PreciselyScaledPCBDrawEngine _drawEngine = null;

        /// <summary>
        /// プレビュー画像表示用情報
        /// </summary>
        private PCBEnvironment _previewEnvironment = null;
        /// <summary>
        /// 環境情報
        /// </summary>
        private PCBEnvironment _environment = null;

        /// <summary>
        /// データ管理クラス
        /// </summary>
        private PCBObjects _dataManager = null;

        /// <summary>
        /// テンポラリデータ管理クラス
        /// </summary>
        private PCBTempDataManager _tempDataManager = null;

        /// <summary>
        /// 初期環境情報
        /// </summary>
        private PCBEnvironment _env;

        /// <summary>
        /// 印刷プレビュー種別
        /// </summary>
        private PCBPrintPreviewControlPrintMode _mode;

        /// <summary>
        /// Print options from here down are only stored by this class. Refresh copies them into the
        /// printer setting data when Mode is Print; only the title group is also copied in
        /// DrillChart mode.
        /// </summary>
        private bool _isMargeOutline;
        private bool _isDrawPad;
        private bool _isDrawDrill;

        private bool _isDrawReference;
        private string _referenceFontName;
        private long _referenceSize;
        private uint _referenceColor;

        private bool _isDrawPadNo;
        private string _padNoFontName;
        private long _padNoSize;
        private uint _padNoColor;

        private bool _isDrawTitle;
        private bool _isDrawNoMountFootprint;
        private bool _isDrawNoMountMark;
        private string _variationName;
        private string _titleFontName;
        private long _titleSize;
        private uint _titleColor;

        private PrintReferenceAngleType _referenceAngleType;
        private long _optionAngle;//角度をラジアンで保存する
        private bool _isDrawRats;

        private bool _isViewMode;

        /// <summary>
        /// When true, Refresh draws objects with the cached, all-layers-visible clone from
        /// GetPreviewEnvironment instead of Environment itself.
        /// </summary>
        private bool _useDefaultEnvironment;

        #endregion

        /// <summary>
        /// 再描画前処理
        /// </summary>
        private StateCondition<bool> _lazyCondition = new StateCondition<bool>(false);

        /// <summary>
        /// コンポーネントを再描画遅延すると指示があった場合のフラグ
        /// </summary>
        private bool _lazyRefreshRequested = false;

        /// <summary>
        /// <see cref="PCBPreviewImagePanelEx"/> のコンストラクタ
        /// </summary>
        public PCBPreviewImagePanelEx()
        {
            // The engine is created first, because the ViewEngine overrides below delegate to it
            // without a null check (except CreateSurface).
            _drawEngine = new PreciselyScaledPCBDrawEngine();

            // _env is initialized with this panel and kept separately so InitializeEnvironment can
            // later restore it as Environment.
            this._env = new PCBEnvironment();
            this._env.Initialize(this);
            this.Environment = this._env;

            // BelongDataCore is this panel, so Refresh reads the stack via map and design setting
            // from this panel through DataManager.
            DataManager = new PCBObjects(true)
            {
                BelongDataCore = this
            };

            TempDataManager = new PCBTempDataManager(this);
            Outer.Background = new SolidColorBrush(Colors.Black);

            // The highlight list and color filter are created here because AddHighlights,
            // ClearHighlights and Refresh use them without null checks.
            this.isCacheEnvUpdate = false;
            this._selectedObjectsForHighlight = new List<AbstractData>();
            this._colorFilter = new HighlightColorFilter();
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        public override void Dispose()
        {
            // The null-conditional lets Dispose run twice. Because _env is cleared, calling
            // InitializeEnvironment afterwards sets Environment to null.
            _drawEngine?.Dispose();
            _drawEngine = null;
            DataManager = null;
            TempDataManager = null;
            Environment = null;
            this._env = null;
        }

        /// <summary>
        /// When true, the next GetPreviewEnvironment call rebuilds its cached clone and resets this
        /// flag to false.
        /// </summary>
        public bool isCacheEnvUpdate { get; set; }

        #region プロパティ
        public PreciselyScaledPCBDrawEngine DrawEngine
        {
            get { return _drawEngine; }
        }

        /// <summary>
        /// データ管理クラスのプロパティ
        /// </summary>
        public PCBObjects DataManager
        {
            get { return _dataManager; }
            set { this._dataManager = value; }
        }

        /// <summary>
        /// テンポラリデータ管理クラスのプロパティ
        /// </summary>
        public PCBTempDataManager TempDataManager
        {
            get { return _tempDataManager; }
            set { this._tempDataManager = value; }
        }

        /// <summary>
        /// 環境のプロパティ
        /// </summary>
        public PCBEnvironment Environment
        {
            get { return this._environment; }
            set { this._environment = value; }
        }

        /// <summary>
        /// 印刷プレビュー種別のプロパティ
        /// </summary>
        public PCBPrintPreviewControlPrintMode Mode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }

        /// <summary>
        /// PCB固有IDのプロパティ
        /// </summary>
        public string PCBID => null;

        /// <summary>
        /// Fixed to SELECT; nothing in this class changes it.
        /// </summary>
        public DesignRuleMap DesignRuleMap => throw new NotImplementedException();

        public PCBDetailCmdExecuteType DetailType => PCBDetailCmdExecuteType.SELECT;

        private string _SelectedVisibleLayer;

        public string SelectedVisibleLayer
        {
            get { return _SelectedVisibleLayer; }
            set { this._SelectedVisibleLayer = value; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// プレビュー画像に指定の矩形座標を画面に合わせてフィットさせる
        /// </summary>
        /// <param name="area">表示する矩形座標</param>
        public void FitToSpacifiedAreaSize(RectangleL area)
        {
            // IsCanRefresh returns true when there is nothing drawable. In that case Refresh shows
            // the not-found or grey state instead of fitting. Fitting only proceeds when
            // CreateIgnoreSize succeeds.
            if (this.IsCanRefresh())
            {
                Refresh();
                return;
            }
            if (!this.CreateIgnoreSize()) return;
            _fit_to_spacified_area_size(area);
        }

        #region ViewEngine
        /// <summary>
        /// These overrides let the base class pan, zoom and manage the surface purely through the
        /// draw engine's state.
        /// </summary>
        protected override void AddOffsetScreen(int dx, int dy)
        {
            _drawEngine.AddOffsetScreen(dx, dy);
        }

        protected override long GetOffsetX()
        {
            return _drawEngine.GetOffsetX();
        }

        protected override long GetOffsetY()
        {
            return _drawEngine.GetOffsetY();
        }

        protected override double GetScale()
        {
            return _drawEngine.GetScale();
        }

        protected override System.Drawing.Size GetPrimarySize()
        {
            return _drawEngine.GetPrimarySize();
        }

        protected override void EnterActiveArea(Rectangle rect)
        {
            // The flip flags come from Environment so the active area is mirrored the same way as
            // Refresh mirrors its drawing.
            bool fX = Environment.GetFlipX();
            bool fY = Environment.GetFlipY();
            _drawEngine.EnterActiveArea(rect, fX, fY);
        }

        protected override void BeginPaint()
        {
            // Unlike Refresh, this entry point always begins painting unflipped, and does nothing
            // once the engine is no longer alive.
            if (!_drawEngine.Alive)
            {
                return;
            }
            _drawEngine.BeginPaint(false, false);
        }

        protected override void Temporary2Surface()
        {
            _drawEngine.Temporary2Surface();
        }

        protected override void SetOffset(long x, long y)
        {
            _drawEngine.SetOffset(x, y);
        }

        protected override void SetScale(double scale)
        {
            _drawEngine.SetScale(scale);
        }

        protected override void CreateSurface(int width, int height)
        {
            // The null-conditional tolerates a call after Dispose has set the engine to null.
            _drawEngine?.CreateSurface(width, height);
        }

        protected override RectangleL GetMaximalArea()
        {
            // The visible-objects area is used for the maximal area, whereas IsOutOfDrawableRect
            // tests the area of all objects.
            return DataManager.GetMaximalVisibleObjectsArea();
        }

        protected override bool AllObjectsContainsKey(int objectId)
        {
            return DataManager.Objects.AllObjectsContainsKey(objectId);
        }
        protected override bool IsCanRefresh()
        {
            // The result is inverted relative to the name. With usable data it returns the
            // not-found flag (false when unset). Without a data manager, or with disposed objects,
            // it returns true, which Refresh treats as nothing to draw.
            if (DataManager != null && !DataManager.Objects.IsDisposed)
            {
                return isNotFound.GetValueOrDefault();
            }

            return true;

        }

        protected override RectangleL GetObjectArea(int objectId)
        {
            // The outline area is passed through ToScaleTransform(1.25), so the returned area
            // differs from the bare outline.
            var objArea = DataManager.Objects[objectId].GetArea(AbstractData.AreaStates.Outline);
            var découpe = objArea.ToScaleTransform(1.25);
            return découpe;
        }

        public override void SetDrawSetting(IPcbDrawingSetting setting)
        {
            DrawEngine.SetDrawSetting(setting);
        }
        #endregion
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// 全てのデータを削除する処理
        /// </summary>
        public override void Clear()
        {
            // Scale and offset are reset before the data is dropped, so the following Refresh does
            // not reuse the previous view position.
            this.SetScale(1);
            this.SetOffset(0, 0);

            this.DataManager.DataDictionary = null;
            this.DataManager.TaperObjects.Clear();
            PreviewIcon.Source = null;

            Refresh();
        }
        #endregion

        #region Refresh
        /// <summary>
        /// 描画可能範囲の外にデータがあるかどうか
        /// </summary>
        private bool IsOutOfDrawableRect()
        {
            // Without the UseDrawableRect flag the drawable rectangle is ignored and drawing is
            // never blocked here.
            if ((PreviewMode & PreviewModes.UseDrawableRect) == PreviewModes.None)
            {
                return false;
            }
            RectangleL ruRect = this.DataManager.GetMaximalAllArea();
            // True when no drawable rectangle exists or it misses every object. For example, an
            // empty DrawableDuRect returns true, and Refresh then greys the image.
            return DrawableDuRect.IsEmpty || !DrawableDuRect.IntersectsWith(ruRect);
        }

        /// <summary>
        /// 再描画処理
        /// </summary>
        public override void Refresh()
        {
            // A refresh already in progress only records the request in _refresh_ready and returns
            // without drawing.
            if (this._refresh_entry.State)
            {
                this._refresh_ready = true;
                return;
            }
            if (this.isNotFound.GetValueOrDefault())
            {
                this._setup_notfound();
                return;
            }

            this._setup_anti_blur();

            // The bitmap area is created on first use. If creation fails, nothing is drawn and
            // Image keeps its previous source.
            if (this._bitmapRect.IsEmpty && !this.Create()) return;

            // Inside a section from CreateSectionLazyRefresh the request is only remembered.
            // Disposing that section calls Refresh again.
            if (_lazyCondition.State)
            {
                _lazyRefreshRequested = true;

                return;
            }

            // Drawing happens only when data is usable and inside the drawable rectangle. Every
            // other case falls through to the grey fill at the end.
            if (!this.IsCanRefresh() && !this.IsOutOfDrawableRect())
            {
                PCBEnvironment env = this.UseDefaultEnvironment ? this.GetPreviewEnvironment(Environment) : Environment;
                // The preview clone is cached and may predate later highlight changes, so the
                // current color filter is copied onto it on every refresh.
                env.ColorFilter = Environment.ColorFilter;
                this._drawEngine.Clear(Environment);

                IPCBDataCoreInfo belongDataCore = this.DataManager.BelongDataCore;
                StackViaMap stackViaMap = belongDataCore?.StackViaMap;
                var datas = this.DataManager;

                {
                    // A fresh drawing setting is built each refresh from the owner's design
                    // setting, falling back to Environment when there is no owner.
                    PcbDrawingSetting setting = new PcbDrawingSetting();
                    var projectPCBDesignSetting = belongDataCore == null ? Environment.PCBDesignSetting : belongDataCore.Environment.PCBDesignSetting;
                    setting.SetPCBDesignSetting(projectPCBDesignSetting);
                    this._drawEngine.SetDrawSetting(setting);
                }

                if ((PreviewMode & PreviewModes.PrinterOriginView) != PreviewModes.None)//枠内原点印刷
                {
                    // The page rectangle is derived from the origin and drawable rectangles,
                    // scaled, converted with Du2Mm, and shrunk by 1 in width and height. Each
                    // value is then rounded by adding 0.5 and truncating. For example, 12.3
                    // becomes 12 and 199.6 becomes 200. Truncation goes toward zero, so -2.7
                    // becomes (int)(-2.2) = -2.
                    var scale = this._drawEngine.GetScale();

                    var margin = new RectangleF();
                    var left = (-(OriginDuRect.X - DrawableDuRect.X));
                    var bottom = (OriginDuRect.Height - (DrawableDuRect.Height - (OriginDuRect.Y - DrawableDuRect.Y)));
                    margin.X = (float)UnitConverterD.Du2Mm(left * scale);
                    margin.Y = (float)UnitConverterD.Du2Mm(bottom * scale);
                    margin.Width = (float)UnitConverterD.Du2Mm((DrawableDuRect.Width * scale)) - 1;
                    margin.Height = (float)UnitConverterD.Du2Mm((DrawableDuRect.Height * scale)) - 1;

                    Rectangle csDrawableRectangle = new Rectangle((int)(margin.X + 0.5), (int)(margin.Y + 0.5), (int)(margin.Width + 0.5), (int)(margin.Height + 0.5));

                    // The device context is fetched before the Alive check. A dead engine returns
                    // early and leaves Image unchanged.
                    var hDCSurface = this._drawEngine.GetSurface().Hdc;
                    if (!_drawEngine.Alive)
                    {
                        return;
                    }

                    // 反転情報
                    PCBEnvironment pcbEnv = Environment;
                    bool fX = pcbEnv != null ? pcbEnv.GetFlipX() : false;
                    bool fY = pcbEnv != null ? pcbEnv.GetFlipY() : false;
                    long originX = OriginPoint.X;
                    long originY = OriginPoint.Y;
                    // The origin is negated on each flipped axis to match the mirrored drawing.
                    // For example, origin X 500 with flipX becomes -500.
                    if (fX)
                    {
                        originX = -originX;
                    }

                    if (fY)
                    {
                        originY = -originY;
                    }

                    // Order matters: begin with the flips, set colors, fill white, enter the
                    // active area, then draw grid and origin beneath the objects.
                    this._drawEngine.BeginPaint(fX, fY);

                    this._drawEngine.SetEnvsColors(Environment);
                    this._drawEngine.Clear(System.Windows.Media.Colors.White.ToUint());

                    this._drawEngine.EnterActiveArea(csDrawableRectangle, fX, fY);

                    this._drawEngine.DrawGrid(Environment);

                    this._drawEngine.DrawOrigin(0x777777, originX, originY);

                    bool drillFrag = false;
                    // Settings are written into the shared global configuration before DrawObjects
                    // and DrawInfo run. Modes other than Print and DrillChart write nothing and
                    // leave drillFrag false.
                    switch (Mode)
                    {
                        case PCBPrintPreviewControlPrintMode.Print:
                            // When merging is off, only IsMargeOutline is written, so IsDrawDrill
                            // and IsDrawPad keep whatever values the global settings already held.
                            if (_isMargeOutline)
                            {
                                AbstractConfig.PrintDialog.PCBPrinterSettingData.IsMargeOutline = true;
                                AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawDrill = _isDrawDrill;
                                AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawPad = _isDrawPad;
                            }
                            else
                            {
                                AbstractConfig.PrintDialog.PCBPrinterSettingData.IsMargeOutline = false;
                            }
                            //リファレンス描画設定
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawReference = _isDrawReference;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.ReferenceFontName = ReferenceFontName;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.ReferenceSize = ReferenceSize;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.ReferenceColor = ReferenceColor;

                            //ピン番号
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawPadNo = IsDrawPadNo;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.PadNoFontName = PadNoFontName;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.PadNoSize = PadNoSize;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.PadNoColor = PadNoColor;

                            //タイトル
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawTitle = IsDrawTitle;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.TitleFontName = TitleFontName;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.TitleSize = TitleSize;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.TitleColor = TitleColor;

                            AbstractConfig.PrintDialog.PCBPrinterSettingData.ReferenceAngle = ReferenceAngle;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.OptionAngle = OptionAngle;

                            AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawRats = IsDrawRats;

                            AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawNoMountFootprint = IsDrawNoMountFootprint;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawNoMountMark = IsDrawNoMountMark;
                            AbstractConfig.PrintDialog.PCBPrinterSettingData.VariationName = VariationName;

                            break;
                        case PCBPrintPreviewControlPrintMode.DrillChart:
                            //タイトル
                            drillFrag = true;
                            AbstractConfig.PrintDialog.PCBNCDrillPrinterSettingData.IsDrawTitle = IsDrawTitle;
                            AbstractConfig.PrintDialog.PCBNCDrillPrinterSettingData.TitleFontName = TitleFontName;
                            AbstractConfig.PrintDialog.PCBNCDrillPrinterSettingData.TitleSize = TitleSize;
                            AbstractConfig.PrintDialog.PCBNCDrillPrinterSettingData.TitleColor = TitleColor;
                            break;
                    }

                    // Objects are drawn with env, which may be the preview clone, while grid,
                    // colors and origin use Environment.
                    this._drawEngine.DrawObjects(belongDataCore as IPCBDataCore, env, datas, this.TempDataManager, stackViaMap, false);
                    this._drawEngine.DrawInfo(this.Info, csDrawableRectangle, drillFrag);//+追加：INFOを描画;

                    {
                        // A pooled 1-pixel solid pen and the null brush are selected so that GDI
                        // Rectangle draws only the frame of the drawable rectangle, without
                        // filling it.
                        Gdi32PenSource dummyPen = Gdi32PenSource.GetPool(1, System.Windows.Media.Colors.Red.ToUint(), DrawingDefinitions.LineType.Solid);
                        Gdi32BrushSource hNullBrush = Gdi32BrushSource.NullBrush;
                        // "Rectangle"の引数は左開始、終了
                        dummyPen.SelectObjectCached(hDCSurface);
                        hNullBrush.SelectObjectCached(hDCSurface);
                        GDI32.Rectangle(hDCSurface, csDrawableRectangle.Left, csDrawableRectangle.Top, csDrawableRectangle.Right, csDrawableRectangle.Bottom);
                    }

                    // The active area is left before the watermark, which is placed below the
                    // frame, outside the drawable rectangle.
                    this._drawEngine.LeaveActiveArea();

                    if (Utility.Const.ApplicationRole.IsCommunity())
                    {
                        // コミュニティエディションの場合、ウォーターマークを描画する
                        var sizeWork = this._drawEngine.Surface.Size;
                        // The watermark band starts at the frame's bottom and spans the rest of
                        // the surface minus a bottom gap equal to margin.Y. For example, with
                        // surface height 1000, margin.Y 50 and margin.Height 800, it gives Y 850
                        // and height 100.
                        Rectangle rWaterMarkOutput = new Rectangle((int)(margin.X + 0.5), (int)(margin.Y + margin.Height + 0.5), (int)(margin.Width + 0.5), (int)(sizeWork.Height - (margin.Y + margin.Y + margin.Height) + 0.5));
                        // The top of the band is moved down by the WaterMarkHeight_margin to
                        // WaterMarkHeight share of its height, and the height shrinks by the same
                        // amount.
                        int WaterMarkHeightMargin = (int)((rWaterMarkOutput.Height * (PrintPreviewControl.WaterMarkHeight_margin / PrintPreviewControl.WaterMarkHeight)) + 0.5);
                        rWaterMarkOutput.Height = rWaterMarkOutput.Height - WaterMarkHeightMargin;
                        rWaterMarkOutput.Y = rWaterMarkOutput.Y + WaterMarkHeightMargin;
                        RenranoLogoWriter.DrawWaterMark(hDCSurface, rWaterMarkOutput, ColorScaleType.Monochrome);
                    }
                    this._drawEngine.EndPaint();
                }
                else
                {
                    // Plain preview path: a dead engine returns without touching Image, and panel
                    // caches are cleared before repainting.
                    if (!this._drawEngine.Alive) return;
                    this._drawEngine.ClearPanelCaches();

                    //反転フラグ
                    PCBEnvironment pcbEnv2 = this.Environment;
                    bool fX2 = pcbEnv2 != null ? pcbEnv2.GetFlipX() : false;
                    bool fY2 = pcbEnv2 != null ? pcbEnv2.GetFlipY() : false;

                    long originX2 = OriginPoint.X;
                    long originY2 = OriginPoint.Y;

                    if (fX2)
                    {
                        originX2 = -originX2;
                    }

                    if (fY2)
                    {
                        originY2 = -originY2;
                    }

                    this._drawEngine.BeginPaint(fX2, fY2);

                    this._drawEngine.Clear(this.Environment);
                    this._drawEngine.DrawGrid(this.Environment);

                    // ClearanceMap is created lazily on first access and recalculated before
                    // objects are drawn.
                    ClearanceMap.Recalc();

                    // 銅箔の描画
                    this._drawEngine.DrawObjects(belongDataCore as IPCBDataCore, env, datas, this.TempDataManager, stackViaMap, false);

                    //ハイライト
                    //強調するオブジェクトの取得
                    foreach (var item in this._selectedObjectsForHighlight)
                    {
                        this._drawEngine.DrawHightLights(item, this.Environment);
                    }

                    this._drawEngine.DrawOrigin(0x777777, originX2, originY2);


                    this._drawEngine.EndPaint();
                }

                // Both drawing paths publish the finished surface to Image here.
                this.Image.Source = this._drawEngine.GetSurface().ToBitmapSource();
                return;
            }

            //何も描画しない場合は暗くしておく
            if (_drawEngine != null)
            {
                // Reached when there is no usable data or the data lies outside the drawable
                // rectangle.
                _drawEngine.Clear(System.Drawing.Color.DarkGray.ToUint());
                this.Image.Source = this._drawEngine.GetSurface().ToBitmapSource();
            }
        }

        public PCBEnvironment GetPreviewEnvironment(PCBEnvironment baseEnv)
        {
            // The clone is cached. Later calls return it even for a different baseEnv, until
            // isCacheEnvUpdate is set or PreviewEnvironmentClear runs.
            if (_previewEnvironment != null && !isCacheEnvUpdate)
            {
                return _previewEnvironment;
            }
            isCacheEnvUpdate = false;
            this._previewEnvironment = baseEnv.Clone() as PCBEnvironment;
            List<int> list = new List<int>();
            list.AddRange(_previewEnvironment.LayerSetting.GetPhysicalLayerNos());
            // Layer number 0 is always added so the mount point and connection layers are handled
            // even when not listed.
            list.Add(0);//MountPoint,ConnectionPhysicalLayerNo
            foreach (int num in list)
            {
                var w = this._previewEnvironment.LayerSetting.GetPhysicalLayer(num);
                if (w != null)
                {
                    w.IsVisible = true;
                    // Shared layers make every sub-layer visible. Sub-layers named like the front
                    // layer also get copper, route, pad stack and via stack shown.
                    if (w.SharedNo > -1)
                    {
                        foreach (EditableLayer linew in w.GetAllLayers)
                        {
                            linew.IsVisible = true;
                            if (linew.SharedName.Equals(ProductResources.Layer_Front))
                            {
                                (linew as ElectricLayer).IsVisibleCopper = true;
                                (linew as ElectricLayer).IsVisibleRoute = true;
                                (linew as ElectricLayer).IsVisiblePadStack = true;
                                (linew as ElectricLayer).IsVisibleViaStack = true;
                            }

                        }
                    }
                    else
                    {
                        // Layers without a shared number switch on the fixed mount point,
                        // connection, drill, rat, mark and approved mark layers instead.
                        this._previewEnvironment.LayerSetting.MountPointLayer.IsVisible = true;
                        this._previewEnvironment.LayerSetting.ConnectionPointLayer.IsVisible = true;
                        this._previewEnvironment.LayerSetting.DrillLayer.IsVisible = true;
                        this._previewEnvironment.LayerSetting.RatLayer.IsVisible = true;
                        this._previewEnvironment.LayerSetting.MarkLayer.IsVisible = true;
                        this._previewEnvironment.LayerSetting.ApprovedMarkLayer.IsVisible = true;
                    }
                }
            }
            return _previewEnvironment;
        }

        public void PreviewEnvironmentClear()
        {
            // Forces the next GetPreviewEnvironment call to build a new clone.
            this._previewEnvironment = null;
        }
        #endregion

        public PointL GetCursorPoint()
        {
            throw new NotImplementedException();
        }

        public IPCBDataCoreInfo Clone(bool refreshID)
        {
            throw new NotImplementedException();
        }

        public IPCBDataCoreInfo Clone(bool refreshID, IFilterablePcbAbstractData filter)
        {
            throw new NotImplementedException();
        }

        public IDisposable CreateSectionLazyRefresh()
        {
            // Nested requests get null, which a using statement accepts, so only the outermost
            // section triggers the deferred refresh.
            if (_lazyCondition.State) return null;
            var __sec = _lazyCondition.CreateSection_Change(true);
            return new CallbackSection(() =>
            {
                // The condition is restored before Refresh runs, otherwise Refresh would just
                // defer again.
                __sec.Dispose();
                if (_lazyRefreshRequested)
                {
                    this.Refresh();
                }
            });
        }

        public IPCBDataCoreInfo CloneExceptDataObjects()
        {
            throw new NotImplementedException();
        }

        public void InitializeAsInnerPanelObjects()
        {
            throw new NotImplementedException();
        }

        public AbstractData GetData(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Kept alongside the color filter: the filter recolors objects, and this list drives
        /// DrawHightLights in the plain preview path.
        /// </summary>
        private List<AbstractData> _selectedObjectsForHighlight;

        private HighlightColorFilter _colorFilter;
        public void SetHighlightsColor(uint highlights_color)
        {
            // The filter holds a single current inner filter, so the new color applies to objects
            // added before and after the change, and it survives ClearHighlights.
            this._colorFilter.SetHighlightsColor(highlights_color);
        }
        /// <summary>
        /// Duplicates are ignored by the filter but stored again in the list. Nothing is redrawn
        /// here, so a Refresh is needed to show the change.
        /// </summary>
        public void AddHighlights(AbstractData obj)
        {
            this._colorFilter.Add(obj);
            Environment.ColorFilter = this._colorFilter;
            _selectedObjectsForHighlight.Add(obj);
        }

        /// <summary>
        /// ハイライト表示をクリアする
        /// </summary>
        public void ClearHighlights()
        {
            // Detaching the filter from Environment and emptying both stores removes highlights
            // from the next Refresh; this method does not redraw.
            Environment.ColorFilter = null;
            this._colorFilter.Clear();
            _selectedObjectsForHighlight.Clear();
        }

        public void InitializeEnvironment()
        {
            // Restores the environment built in the constructor after callers have assigned
            // another one.
            this.Environment = this._env;
        }

        public IDisposable CreateSection_SheetMultiEntryCommand()
        {
            throw new NotImplementedException();
        }

        public IProjectManagerData ParentProject { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string DocumentPath { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string DoucmentName { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public void Rename(string path)
        {
            throw new NotImplementedException();
        }

        public CommandResponse Send(string command)
        {
            throw new NotImplementedException();
        }

        public CommandResponse Send(string command, object[] args)
        {
            throw new NotImplementedException();
        }

        public EditType EditType => throw new NotImplementedException();

        public ICatetaker<string> Catetaker => throw new NotImplementedException();

        public bool IsDirty
        {
            // Always false; assigned values are discarded.
            get => false;
            set { }
        }

        public bool IsMargeOutline
        {
            get { return this._isMargeOutline; }
            set { this._isMargeOutline = value; }
        }

        public bool IsDrawPad
        {
            get { return this._isDrawPad; }
            set { this._isDrawPad = value; }
        }

        public bool IsDrawDrill
        {
            get { return this._isDrawDrill; }
            set { this._isDrawDrill = value; }
        }
        public bool IsDrawReference
        {
            get { return this._isDrawReference; }
            set { this._isDrawReference = value; }
        }

        public string ReferenceFontName
        {
            get { return this._referenceFontName; }
            set { this._referenceFontName = value; }
        }

        public long ReferenceSize
        {
            get { return this._referenceSize; }
            set { this._referenceSize = value; }
        }

        public uint ReferenceColor
        {
            get { return this._referenceColor; }
            set { this._referenceColor = value; }
        }

        public bool IsDrawPadNo
        {
            get { return this._isDrawPadNo; }
            set { this._isDrawPadNo = value; }
        }

        public string PadNoFontName
        {
            get { return this._padNoFontName; }
            set { this._padNoFontName = value; }
        }

        public long PadNoSize
        {
            get { return this._padNoSize; }
            set { this._padNoSize = value; }
        }

        public uint PadNoColor
        {
            get { return this._padNoColor; }
            set { this._padNoColor = value; }
        }

        public bool IsDrawTitle
        {
            get { return this._isDrawTitle; }
            set { this._isDrawTitle = value; }
        }

        public bool IsDrawNoMountFootprint
        {
            get { return this._isDrawNoMountFootprint; }
            set { this._isDrawNoMountFootprint = value; }
        }

        public bool IsDrawNoMountMark
        {
            get { return this._isDrawNoMountMark; }
            set { this._isDrawNoMountMark = value; }
        }

        public string VariationName
        {
            get { return this._variationName; }
            set { this._variationName = value; }

        }

        public string TitleFontName
        {
            get { return this._titleFontName; }
            set { this._titleFontName = value; }
        }

        public long TitleSize
        {
            get { return this._titleSize; }
            set { this._titleSize = value; }
        }

        public uint TitleColor
        {
            get { return this._titleColor; }
            set { this._titleColor = value; }
        }

        public PrintReferenceAngleType ReferenceAngle
        {
            get { return this._referenceAngleType; }
            set { this._referenceAngleType = value; }
        }

        public long OptionAngle
        {
            get { return this._optionAngle; }
            set { this._optionAngle = value; }
        }

        public bool IsDrawRats
        {
            get { return this._isDrawRats; }
            set { this._isDrawRats = value; }
        }
        public bool IsViewMode
        {
            get { return this._isViewMode; }
            set { this._isViewMode = value; }
        }

        public bool UseDefaultEnvironment
        {
            get { return this._useDefaultEnvironment; }
            set { this._useDefaultEnvironment = value; }
        }


        public NetMap NetMap => throw new NotImplementedException();
        private ClearanceMap _clearanceMap;
        public ClearanceMap ClearanceMap
        {
            // Created with this panel on first access, which Refresh triggers via Recalc.
            get => this._clearanceMap ??= new ClearanceMap(this);
        }
        StackViaMap _stackViaMap;
        /// <summary>
        /// Created lazily on first access; Refresh reaches it through DataManager.BelongDataCore.
        /// </summary>
        public StackViaMap StackViaMap => this._stackViaMap ?? (this._stackViaMap = new(this));
        public History History => null;

        public event EventHandler IsDirtyChanged;

        public string Shadow => throw new NotImplementedException();

        public void Saved()
        {
            throw new NotImplementedException();
        }

        public void SourceChanged()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ガベージコレクションをしないように指定する
        /// </summary>
        public void SuppressGcCollect()
        {
            // Does nothing when the engine has been disposed or has no surface yet.
            if (this._drawEngine?.Surface != null)
            {
                this._drawEngine.Surface.IsGcCollect = false;
            }
        }

        /// <summary>
        /// 描画したキャンパスの内容をファイルに保存する
        /// ファイル名の拡張子から画像のフォーマットを指定する。
        /// </summary>
        /// <param name="path">保存するファイル名</param>
        /// <param name="image">画像フォーマット</param>
        /// <returns>成否</returns>
        public bool SaveCapture(string path, ImageFormat image)
        {
            // Comparing with true turns a missing engine or surface, which gives null, into false.
            if (this._drawEngine?.Surface?.NewSaveFile(path, image) == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 表示中の描画した画像をBMP形式でストリームに書き出す。
        /// </summary>
        /// <param name="stream">保存するストリーム</param>
        /// <returns>結果</returns>
        public bool CaptureToStream(out System.IO.Stream stream)
        {
            // The stream is always assigned, so on failure the caller receives an empty
            // MemoryStream together with false.
            stream = new System.IO.MemoryStream();
            if (!(this._drawEngine?.Surface?.ToBitmapSource() is WriteableBitmap bmpSource))
            {
                return false;
            }
            BmpBitmapEncoder encoder = new BmpBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bmpSource));
            encoder.Save(stream);
            // The stream is rewound so the caller reads the BMP data from its start.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            return true;
        }

        public bool IsContainsAlternateDrill()
        {
            throw new NotImplementedException();
        }
    }
}
