/*
 * Builds a preview of automatically placed footprint dimensions and hands the generated list back
 * on request. Either constructor copies the footprint's non-dimension objects into the preview
 * control and seeds the shared Config with a layer and dimension layer types. It then gathers the
 * objects used for the assembly dimension, hooks the buttons and Config change events, and calls
 * Refresh once. Refresh removes the dimensions it added last time, calls CreateDimensions and adds
 * the new ones, so every Config change redraws the preview. CreateDimensions stacks pad and
 * pad-distance dimensions in a row list placed from area.Top and a column list placed from area.X,
 * then appends up to two free dimensions around the assembly area.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// フットプリントの寸法を自動作成するダイアログ
    /// </summary>
    public partial class CreateFootPrintDimensionAutomaticallyDialog : RenranoWindow, ICreateFootPrintDimensionAutomaticallyDialog, INotifyPropertyChanged
    {
        #region member
        // 親ウィンドウ
        private IPCBDataCore _parentWindow;

        // データ集
        private AbstractDataDictionary _dictionaryObjects;

        // 自動寸法計算クラス
        private DimensionFactory _computerCore;

        // パッドがないかのフラグ
        private bool _isNoPad = false;
        #region パッド距離
        // 下部パッド距離の2端点
        private Pair<PadStack, PadStack> _bottomDistancePads;

        // 左部パッド距離の2端点
        private Pair<PadStack, PadStack> _leftDistancePads;

        // 全体幅パッド距離の2端点
        private Pair<PadStack, PadStack> _totalDistanceWidthPads;

        // 最遠幅パッド距離の2端点
        private Pair<PadStack, PadStack> _oppositDistanceWidthPads;

        // 全体高さパッド距離の2端点
        private Pair<PadStack, PadStack> _totalDistanceHeightPads;

        // 最遠高さパッド距離の2端点
        private Pair<PadStack, PadStack> _oppositDistanceHeightPads;
        #endregion

        // 前回プレビューに追加した寸法
        private List<AbstractDimension> _lastSetDimensions;
        #endregion
        #region prop
        /// <summary>
        /// 一番目のパッド（1.のパッド用）
        /// </summary>
        public PadStack FirstPad { get; set; }

        /// <summary>
        /// 組み込みエリア用
        /// </summary>
        public List<AbstractData> AssemblyArea { get; set; }
        #endregion

        #region CreateFootPrintDimensionAutomaticallyDialog
        /// <summary>
        /// コンストラクタ
        /// (パッドを持たないフットプリント用)
        /// </summary>
        public CreateFootPrintDimensionAutomaticallyDialog(IPCBDataCore window, AbstractDataDictionary objects)
        {
            // InitializeComponent must run first because every ctl control used below is created
            // by it.
            InitializeComponent();

            _parentWindow = window;
            _dictionaryObjects = objects;
            // Marks pad-less mode; CreateDimensions checks this flag before touching FirstPad,
            // which this constructor never sets, and every pad pair also stays null here.
            _isNoPad = true;
            AssemblyArea = new List<AbstractData>();
            // The factory is built once per dialog and reused by every later CreateDimensions
            // call.
            _computerCore = new DimensionFactory(_parentWindow);

            // プレビューウィンドウ
            foreach (var data in objects.Objects)
            {
                // Existing dimensions are kept out of the preview so only generated ones appear;
                // every other object is added as the result of Clone(false) rather than as the
                // original instance.
                if (!(data is AbstractDimension))
                {
                    ctlPreview.DataManager.Objects.Add(data.Clone(false));
                }
            }

            ctlPreview.SetPreviewIcon(PreviewIconType.none);

            // One chained assignment gives the three layer controls and the preview the parent
            // window's layer setting.
            ctlPhysicalLayer.LayerStack = ctlPadDimensionLayerType.LayerStack = ctlAssemblyDimensionLayerType.LayerStack =
                ctlPreview.Environment.LayerSetting = window.Environment.LayerSetting;
            ctlPreview.Environment.Unit = window.Environment.Unit;

            int layer = window.Environment.CurrentLayer;
            // The current layer is kept only when it equals 255 or 0; any other value becomes 1,
            // so a current layer of 3 yields Config.Layer = 1.
            if (!layer.EqualsAny(255, 0))
            {
                layer = 1;
            }

            // Config is changed before AddEventlisner subscribes to it, so these assignments do
            // not trigger Refresh; the explicit Refresh at the end draws the first preview.
            Config.Layer = layer;
            // Pad-less footprints default both dimension layer types to LT_DIMENSION, whereas the
            // pad constructor uses LT_SILK.
            Config.PadDimensionLayerType = AbstractLayer.LT_DIMENSION;
            Config.AssemblyDimensionLayerType = AbstractLayer.LT_DIMENSION;
            // Both layer type controls are initialised against ctlPhysicalLayer only after Config
            // holds its defaults.
            ctlPadDimensionLayerType.Initalize(ctlPhysicalLayer);
            ctlAssemblyDimensionLayerType.Initalize(ctlPhysicalLayer);

            // 組み込みエリアを収集
            List<string> target = new List<string>() { "SilkScreen", "AssemblyPattern" };
            foreach (var area in _dictionaryObjects.Objects)
            {
                // Dimensions and texts never count toward the assembly area.
                if (area is AbstractDimension || area is Text)
                {
                    continue;
                }

                // An object is kept when its SharedLayerType is SilkScreen or AssemblyPattern, or
                // when it is a PadStack on any layer; CreateDimensions later narrows this list by
                // the chosen target.
                if (target.Contains(area.SharedLayerType) || area is PadStack)
                {
                    AssemblyArea.Add(area);
                }
            }

            // イベント処理登録
            AddEventlisner();
            // DataContext points at the dialog itself so the bindings resolve against Config and
            // the public properties.
            DataContext = this;
            // First preview build; _lastSetDimensions is still null, so nothing is removed.
            Refresh();
        }

        /// <summary>
        /// パッド上の寸法作成用コンストラクタ
        /// </summary>
        public CreateFootPrintDimensionAutomaticallyDialog(
            IPCBDataCore window,
            AbstractDataDictionary objects,
            PadStack firstPad,
            Pair<PadStack, PadStack> bottomDistancePads,
            Pair<PadStack, PadStack> leftDistancePads,
            Pair<PadStack, PadStack> totalDistanceWidthPads,
            Pair<PadStack, PadStack> oppositDistanceWidthPads,
            Pair<PadStack, PadStack> totalDistanceHeightPads,
            Pair<PadStack, PadStack> oppositDistanceHeightPads
        )
        {
            InitializeComponent();

            _parentWindow = window;
            _dictionaryObjects = objects;
            // FirstPad and the six pairs are stored as given. A null pair just skips its
            // dimension, but FirstPad is dereferenced without a null check when pad dimensions are
            // enabled, so this constructor needs a real pad.
            FirstPad = firstPad;
            _bottomDistancePads = bottomDistancePads;
            _leftDistancePads = leftDistancePads;
            _totalDistanceWidthPads = totalDistanceWidthPads;
            _oppositDistanceWidthPads = oppositDistanceWidthPads;
            _totalDistanceHeightPads = totalDistanceHeightPads;
            _oppositDistanceHeightPads = oppositDistanceHeightPads;
            _isNoPad = false;
            AssemblyArea = new List<AbstractData>();
            _computerCore = new DimensionFactory(_parentWindow);

            // プレビューウィンドウ
            foreach (var data in objects.Objects)
            {
                if (!(data is AbstractDimension))
                {
                    ctlPreview.DataManager.Objects.Add(data.Clone(false));
                }
            }

            ctlPreview.SetPreviewIcon(PreviewIconType.none);

            ctlPhysicalLayer.LayerStack = ctlPadDimensionLayerType.LayerStack = ctlAssemblyDimensionLayerType.LayerStack = 
                ctlPreview.Environment.LayerSetting = window.Environment.LayerSetting;
            ctlPreview.Environment.Unit = window.Environment.Unit;

            int layer = window.Environment.CurrentLayer;
            if (!layer.EqualsAny(255, 0))
            {
                layer = 1;
            }

            Config.Layer = layer;
            // In this mode both dimension layer types default to the silk layer type.
            Config.PadDimensionLayerType = AbstractLayer.LT_SILK;
            Config.AssemblyDimensionLayerType = AbstractLayer.LT_SILK;
            ctlPadDimensionLayerType.Initalize(ctlPhysicalLayer);
            ctlAssemblyDimensionLayerType.Initalize(ctlPhysicalLayer);

            // 組み込みエリアを収集
            var target = new List<string>() { "SilkScreen", "AssemblyPattern" };
            foreach (var area in _dictionaryObjects.Objects)
            {
                if (area is AbstractDimension || area is Text)
                {
                    continue;
                }

                if (target.Contains(area.SharedLayerType) || area is PadStack)
                {
                    AssemblyArea.Add(area);
                }
            }

            // イベント処理登録
            AddEventlisner();
            DataContext = this;
            Refresh();
        }

        /// <summary>
        /// イベントリスナー登録
        /// </summary>
        private void AddEventlisner()
        {
            // Okボタンを押した時
            ctlOk.Click += (a, b) => { DoOk(); };

            // Cancelボタンを押した時
            ctlCancel.Click += (a, b) => { DoCancel(); };

            // 表示更新
            Config.PropertyChanged += Config_PropertyChanged;
        }

        /// <summary>
        /// ダイアログを閉じる際の後処理
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Unsubscribing stops later Config changes from calling Refresh on a closed dialog and
            // removes the Config event's reference to this window.
            base.OnClosing(e);
            Config.PropertyChanged -= Config_PropertyChanged;
        }
        #endregion

        #region Events
        /// <summary>
        /// 設定変更時
        /// </summary>
        private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any Config property change rebuilds the whole dimension set, not only the dimension
            // that setting affects.
            Refresh();
        }
        #endregion

        #region CreateMainframeParts
        /// <summary>
        /// 寸法要素を作成
        /// </summary>
        /// <returns>寸法</returns>
        public List<AbstractDimension> CreateDimensions()
        {
            #region 基本情報作成
            // 寸法・文字以外の要素の領域
            var areaBuilder = new MaximalAreaBuilder();
            // The bounding area covers every object except texts and dimensions, so earlier
            // dimensions do not push new ones further out.
            foreach (var key in _dictionaryObjects.Keys)
            {
                var data = _dictionaryObjects[key];
                if (data is Text || data is AbstractDimension)
                {
                    continue;
                }

                areaBuilder.AddArea(data.GetArea());
            }

            var area = areaBuilder.Build();

            // 領域を拡張
            var margin = UnitConverterD.Mm2Du(1.0);
            // margin is 1 mm in drawing units; it adjusts the bounding area through
            // ToMargin(-margin) and is reused below as the gap between stacked dimensions.
            area = area.ToMargin(-margin);

            // 中心座標作成
            var center = area.GetCenterPoint();
            #endregion

            #region パッド寸法
            var padDimensions = new List<AbstractDimension>();
            var additionalPadDimensions = new List<AbstractDimension>();

            AbstractDimension addDim1 = null;
            AbstractDimension addDim2 = null;

            // These offsets grow as dimensions are added, stacking row dimensions away from
            // area.Top and column dimensions away from area.X.
            var firstDimensionPosY = 0L;
            var secondDimensionPosX = 0L;

            var distanceDimensionMode = _parentWindow.Environment.Mode.DistanceDimensionMode;

            #region 1. パッド寸法
            if (Config.UsePadDimension && !_isNoPad)
            {
                var padDimensionMode = _parentWindow.Environment.Mode.PadDimensionMode;

                // isWidth is true only when the first pad's SharedAngle equals one of the two
                // constants; it is passed as-is to the first pad dimension and negated for the
                // second, so the two measure opposite sides of the pad.
                var isWidth = (FirstPad.SharedAngle == 90000000000L || FirstPad.SharedAngle == 270000000000L);
                var unit = _parentWindow.Environment.Unit.ToUnitType();
                // The first pad dimension goes into the row list at the pad's X, offset from
                // area.Top by the pad mode height; a null result is not added.
                var firstLength = _computerCore.CreatePadDimension(isWidth, unit, FirstPad.CenterX, area.Top - padDimensionMode.Height - firstDimensionPosY, Config.Layer, Config.PadDimensionLayerType, FirstPad);
                if (firstLength != null)
                {
                    padDimensions.Add(firstLength);
                }

                // The second pad dimension uses the pad's Y, sits left of area.X by the pad mode
                // width and goes into the column list.
                var secondLength = _computerCore.CreatePadDimension(!isWidth, unit, area.X - padDimensionMode.Width - secondDimensionPosX, FirstPad.CenterY, Config.Layer, Config.PadDimensionLayerType, FirstPad);
                if (secondLength != null)
                {
                    additionalPadDimensions.Add(secondLength);
                }

                // Both offsets advance by the distance mode's SharedHeight plus margin; if
                // SharedHeight were 500 and margin 1000, the next row dimension would sit at
                // area.Top - Height - 1500.
                firstDimensionPosY += distanceDimensionMode.SharedHeight + margin;
                secondDimensionPosX += distanceDimensionMode.SharedHeight + margin;
            }
            #endregion

            #region 2. パッド距離
            // 下部
            if (Config.UsePadDistanceDimension && _bottomDistancePads != null)
            {
                // The bottom distance dimension is horizontal and positioned at the Center of the
                // two pads' X coordinates; its target point type is converted from the integer
                // stored in Config.
                padDimensions.Add(_computerCore.CreateDistanceDimension(
                    _bottomDistancePads.Type1, _bottomDistancePads.Type2,
                    _bottomDistancePads.Type1.CenterX.Center(_bottomDistancePads.Type2.CenterX),
                    area.Top - distanceDimensionMode.Height - firstDimensionPosY,
                    Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Horizontal, _computerCore.Int2TargetPointType(Config.PadDistanceDimensionType)));
                // Row offsets always advance by SharedHeight plus margin.
                firstDimensionPosY += distanceDimensionMode.SharedHeight + margin;
            }

            // 左部
            if (Config.UsePadDistanceDimension && _leftDistancePads != null)
            {
                additionalPadDimensions.Add(_computerCore.CreateDistanceDimension(
                    _leftDistancePads.Type1, _leftDistancePads.Type2,
                    area.X - distanceDimensionMode.Width - secondDimensionPosX,
                    _leftDistancePads.Type1.CenterY.Center(_leftDistancePads.Type2.CenterY),
                    Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Vertical, _computerCore.Int2TargetPointType(Config.PadDistanceDimensionType)));
                // Column offsets for distance dimensions advance by SharedWidth plus margin,
                // whereas the pad dimension step above uses SharedHeight for both.
                secondDimensionPosX += distanceDimensionMode.SharedWidth + margin;
            }

            // 全体幅
            if (Config.UsePadTotalDistanceDimension && _totalDistanceWidthPads != null)
            {
                // Total and opposite width dimensions are both positioned at the overall area's
                // centre X rather than between their own pads.
                padDimensions.Add(_computerCore.CreateDistanceDimension(
                    _totalDistanceWidthPads.Type1,
                    _totalDistanceWidthPads.Type2,
                    center.X, area.Top - distanceDimensionMode.Height - firstDimensionPosY,
                    Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Horizontal, _computerCore.Int2TargetPointType(Config.PadTotalDistanceDimensionType)));
                firstDimensionPosY += distanceDimensionMode.SharedHeight + margin;
            }

            // 最遠幅
            if (Config.UsePadOppositeDistanceDimension && _oppositDistanceWidthPads != null)
            {
                padDimensions.Add(_computerCore.CreateDistanceDimension(
                    _oppositDistanceWidthPads.Type1,
                    _oppositDistanceWidthPads.Type2,
                    center.X, area.Top - distanceDimensionMode.Height - firstDimensionPosY,
                    Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Horizontal, _computerCore.Int2TargetPointType(Config.PadOppositeDistanceDimensionType)));
                firstDimensionPosY += distanceDimensionMode.SharedHeight + margin;
            }

            // 全体高さ
            if (Config.UsePadTotalDistanceDimension && _totalDistanceHeightPads != null)
            {
                // Height dimensions mirror the width ones: vertical, positioned at center.Y and
                // added to the column list.
                additionalPadDimensions.Add(_computerCore.CreateDistanceDimension(
                    _totalDistanceHeightPads.Type1, _totalDistanceHeightPads.Type2,
                    area.X - distanceDimensionMode.Width - secondDimensionPosX, center.Y,
                    Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Vertical, _computerCore.Int2TargetPointType(Config.PadTotalDistanceDimensionType)));
                secondDimensionPosX += distanceDimensionMode.SharedWidth + margin;
            }

            // 最遠高さ
            if (Config.UsePadOppositeDistanceDimension && _oppositDistanceHeightPads != null)
            {
                additionalPadDimensions.Add(_computerCore.CreateDistanceDimension(
                    _oppositDistanceHeightPads.Type1, _oppositDistanceHeightPads.Type2,
                    area.X - distanceDimensionMode.Width - secondDimensionPosX, center.Y,
                    Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Vertical, _computerCore.Int2TargetPointType(Config.PadOppositeDistanceDimensionType)));
                secondDimensionPosX += distanceDimensionMode.SharedWidth + margin;
            }
            #endregion

            #region 位置を整理する
            // Arranging runs only after every dimension of a list exists, so the factory gets the
            // whole row or column at once; the boolean distinguishes the row list from the column
            // list.
            _computerCore.ArrangeDimensions(padDimensions, true);
            _computerCore.ArrangeDimensions(additionalPadDimensions, false);
            #endregion
            #endregion

            #region 組み込み寸法
            // Assembly dimensions need both the option enabled and at least one collected object.
            if (Config.UseAssemplyDimension && !AssemblyArea.IsEmpty())
            {
                var maxArea = new MaximalAreaBuilder();

                // layerType starts as AssemblyPattern and switches to SilkScreen only for the Silk
                // target.
                var target = _computerCore.Int2AssemblyTarget(Config.AssemblyDimensionTargetLayerType);
                var layerType = "AssemblyPattern";

                if (target.Equals(PCBAssemblyDimensionTargetLayerType.Silk))
                {
                    layerType = "SilkScreen";
                }

                foreach (var assembly in AssemblyArea)
                {
                    // Objects on the chosen layer are filtered by item type: the AssemblyObject
                    // target skips AssemblyArea items, the AssemblyArea target keeps only
                    // AssemblyArea items, and any other target keeps every one.
                    if (assembly.SharedLayerType == layerType)
                    {
                        if ((target.Equals(PCBAssemblyDimensionTargetLayerType.AssemblyObject) && assembly.ItemType.Equals(PCBItemType.AssemblyArea)) ||
                            (target.Equals(PCBAssemblyDimensionTargetLayerType.AssemblyArea) && !assembly.ItemType.Equals(PCBItemType.AssemblyArea)))
                        {
                            continue;
                        }

                        maxArea.AddArea(assembly.GetArea(AbstractData.AreaStates.LINE_WIDTH));
                    }
                    else if (layerType == "SilkScreen")
                    {
                        // For the silk target, pad stacks on other layers also widen the area; for
                        // the pattern target, objects on other layers are ignored.
                        if (assembly.ItemType.Equals(PCBItemType.PadStack))
                        {
                            maxArea.AddArea(assembly.GetArea(AbstractData.AreaStates.LINE_WIDTH));
                        }
                    }
                }

                var assemblyArea = maxArea.Build();
                // An empty built area, for example when the filter removed every object, leaves
                // both assembly dimensions null.
                if (!assemblyArea.IsEmpty)
                {
                    // The measured lines are offset from the assembly outline by twice the free
                    // dimension thickness.
                    var thickness = _parentWindow.Environment.Mode.FreeDimensionMode.Thickness * 2;

                    // addDim1 measures the full width along Bottom + thickness, with its position
                    // at area.Bottom; with X 0, Right 1000, Bottom 2000 and thickness 20, its
                    // points are (0, 2020) and (1000, 2020) and its X position is the Center of 0
                    // and 1000.
                    addDim1 = _computerCore.CreateFreeDimension(
                        assemblyArea.X, assemblyArea.Bottom + thickness,
                        assemblyArea.Right, assemblyArea.Bottom + thickness,
                        assemblyArea.X.Center(assemblyArea.Right), area.Bottom,
                        Config.Layer, Config.AssemblyDimensionLayerType, true);

                    // addDim2 measures the full height along Right + thickness and is positioned
                    // beyond area.Right by the free dimension mode height.
                    addDim2 = _computerCore.CreateFreeDimension(
                        assemblyArea.Right + thickness, assemblyArea.Top,
                        assemblyArea.Right + thickness, assemblyArea.Bottom,
                        area.Right + _parentWindow.Environment.Mode.FreeDimensionMode.Height, assemblyArea.Y.Center(assemblyArea.Bottom),
                        Config.Layer, Config.AssemblyDimensionLayerType, false);
                }
            }
            #endregion

            // 配列にする
            var result = padDimensions.Concat(additionalPadDimensions).ToList();
            // Result order is row dimensions, then column dimensions, then the assembly dimensions
            // when present.
            if (addDim1 != null)
            {
                result.Add(addDim1);
            }

            if (addDim2 != null)
            {
                result.Add(addDim2);
            }

            return result;
        }
        #endregion

        #region Getter/Setter
        /// <summary>
        /// 設定情報
        /// </summary>
        public CreateDimensionAutomaticallyDialogConfig Config { get { return AbstractConfig.CreateDimensionAutomaticallyDialogConfig; } }

        /// <summary>
        /// 表示更新
        /// </summary>
        private void Refresh()
        {
            #region プレビュー
            // The previous preview dimensions are removed by reference before new ones are added,
            // so repeated refreshes do not pile up copies.
            if (_lastSetDimensions != null)
            {
                foreach (var lastDim in _lastSetDimensions)
                {
                    ctlPreview.DataManager.Objects.Remove(lastDim);
                }
            }

            // The same list added to the preview is stored in _lastSetDimensions for the next
            // removal.
            var previewDimensions = CreateDimensions();
            foreach (var dim in previewDimensions)
            {
                ctlPreview.DataManager.Objects.Add(dim);
            }

            ctlPreview.SetPreviewIcon(PreviewIconType.none);
            #endregion

            // Fit reframes the preview after the dimensions have changed.
            ctlPreview.Fit();
            _lastSetDimensions = previewDimensions;
        }

        /// <summary>
        /// ダイアログで作成されたパッド距離コネクタ情報の取得
        /// </summary>
        public Pair<PadStack, PadStack> DistancePads
        {
            get
            {
                // Null only when both the bottom and left pairs are null; otherwise a newly
                // constructed Pair is returned.
                if (_bottomDistancePads == null && _leftDistancePads == null)
                {
                    return null;
                }

                return new Pair<PadStack, PadStack>();
            }
        }

        /// <summary>
        /// ダイアログで作成された全体幅精度指定寸法線のコネクタ情報の取得
        /// </summary>
        public Pair<PadStack, PadStack> TotalDistancePads
        {
            get
            {
                // Null only when both total width and total height pairs are null.
                if (_totalDistanceHeightPads == null && _totalDistanceWidthPads == null)
                {
                    return null;
                }

                return new Pair<PadStack, PadStack>();
            }
        }

        /// <summary>
        /// ダイアログで作成された最遠距離寸法線のコネクタ情報の取得
        /// </summary>
        public Pair<PadStack, PadStack> OppositDistancePads
        {
            get
            {
                // Null only when both opposite width and opposite height pairs are null.
                if (_oppositDistanceHeightPads == null && _oppositDistanceWidthPads == null)
                {
                    return null;
                }

                return new Pair<PadStack, PadStack>();
            }
        }

        /// <summary>
        /// 寸法線が作成されているかどうかを確認する
        /// </summary>
        public bool isNoDimensions()
        {
            // Returns false as soon as FirstPad, any pair property or a non-empty assembly list is
            // found; in pad-less mode FirstPad and all pairs are null, so only AssemblyArea
            // decides.
            if (FirstPad != null) return false;

            if (DistancePads != null) return false;
            if (TotalDistancePads != null) return false;
            if (OppositDistancePads != null) return false;

            if (AssemblyArea.IsEmpty() == false) return false;

            return true;
        }

        /// <summary>
        /// ダイアログ結果
        /// </summary>
        bool? IDialog.DialogResult
        {
            // Explicit interface implementation forwarding to the window's own DialogResult.
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// プロパティ変更通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ変更を通知して表示を更新する
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            // With no subscribers the method returns early, and Refresh is not run either.
            if (handler == null)
            {
                return;
            }

            handler(this, new PropertyChangedEventArgs(propertyName));
            // When there are subscribers, listeners are notified before the preview is rebuilt.
            Refresh();
        }
        #endregion
    }
}
