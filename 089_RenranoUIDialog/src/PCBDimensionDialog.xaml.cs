/*
 * A WPF dialog for editing or placing a PCB dimension, showing it in a live preview next to up to
 * two target objects. The constructor creates a private Messenger, builds the view model around
 * the dimension and targets, fills the preview, hooks events and only then sets the DataContext.
 * The view model reports back through that messenger, and the listener turns OK, cancel,
 * preview-fit and layer-change messages into calls on this window. CreatePCBArrowTextDialog either
 * opens a clone of an existing dimension or builds a new ArrowText from environment defaults and
 * turns on place mode.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Interface.Manager;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// [ PCBDimensionDialog.xaml ] Interaction logic
    /// </summary>
    public partial class PCBDimensionDialog : RenranoWindow, IPCBDimensionDialog
    {
        /// <summary>
        /// Created in the constructor and used by every later handler; set to null only by the
        /// finalizer.
        /// </summary>
        PCBDimensionDialogViewModel thisViewModel;
        /// <summary>
        /// Channel shared with the view model; it is handed to the view model's constructor and the
        /// window listens on it.
        /// </summary>
        Messenger thisMessenger;

        #region 创建

        /// <summary> 新しいインスタンスを初期化します。 </summary>
        public PCBDimensionDialog(IPCBDataCore parent, AbstractDimension data) : this(parent, data, null, null) { }

        public PCBDimensionDialog(IPCBDataCore parent, AbstractDimension data, AbstractData target1) : this(parent, data, target1, null) { }

        /// <summary>
        /// The view model must exist before _set_values and _add_eventlisner, because both read its
        /// PreviewObject and targets.
        /// </summary>
        public PCBDimensionDialog(IPCBDataCore parent, AbstractDimension data, AbstractData target1, AbstractData target2)
        {
            InitializeComponent();

            this.thisMessenger = new Messenger();
            this.thisMessenger.Register<MessageBase>(this, true, this._messenger_listerner);

            this.thisViewModel = new PCBDimensionDialogViewModel(parent, data, target1, target2, this.thisMessenger);

            this._set_values();
            this._add_eventlisner();
            this.DataContext = this.thisViewModel;
        }

#pragma warning disable S1066
        /// <summary>
        /// Disposes the preview control and view model and swallows any exception, since an
        /// exception escaping a finalizer would end the process.
        /// </summary>
        ~PCBDimensionDialog()
        {
            try
            {
                this.ctlPreview?.Dispose();
                this.thisViewModel?.Dispose();
                this.ctlPreview = null;
                this.thisViewModel = null;
            }
            catch { }
        }
#pragma warning restore

        #region  新規配置用コンストラクタ

        /// <summary>
        /// [ 引数なし新規配置用コンストラクタ ]
        /// [ New constructor for arrangement and position / no argument ].
        /// </summary>
        /// <param name="parent">親（Data）.</param>
        /// <param name="data">ダイアログ表示オブジェクト.</param>
        public static PCBDimensionDialog CreatePCBArrowTextDialog(IPCBDataCore parent, AbstractDimension data)
        {
            // Editing path: the dialog gets a clone of data cast with as to ArrowText and stays
            // out of place mode.
            if (data != null)
                return new PCBDimensionDialog(parent, data.Clone(true) as ArrowText);

            // Default size is 5 in the environment's current unit, passed through SomeUnit2Du.
            var size = UnitConverterD.SomeUnit2Du(parent.Environment.Unit, 5);

            var mode = parent.Environment.GetModeSetting(PCBItemType.ArrowText) as PCBEnvironmentModeArrowTextMode;

            var layerNo = _get_current_layer_no(parent);
            var layerType = _get_current_layer_type_or_default(parent, layerNo);

            var arrowText = new ArrowText(
                AbstractDimension.CreateArguments(mode,
                Renrano.Type.UnitType.mm, size, 0, layerNo, layerType), 0, 0, mode.SharedText);

            // Place mode is switched on after construction, because _set_is_place_mode needs the
            // view model the constructor creates.
            var dialog = new PCBDimensionDialog(parent, (AbstractDimension)arrowText);
            dialog._set_is_place_mode(true);
            return dialog;
        }

        /// <summary>
        /// Keeps the current layer only when it is 255 or 0; any other value gives layer 1. For
        /// example, a current layer of 3 returns 1, and 255 returns 255.
        /// </summary>
        static int _get_current_layer_no(IPCBDataCore parent)
        {
            var layerNo = parent.Environment.CurrentLayer;
            if (!layerNo.EqualsAny(255, 0))
                return 1; // Base Layer is Default. No Allow Field.

            return layerNo;
        }

        /// <summary>
        /// Keeps the current layer type if that layer exists. Otherwise it takes the name of the
        /// physical layer's first shared layer. If there is no physical layer or it has no shared
        /// layers, it falls back to the current type.
        /// </summary>
        static string _get_current_layer_type_or_default(IPCBDataCore parent, int layerNo)
        {
            var layerType = parent.Environment.CurrentLayerType;

            var layer = parent.Environment.LayerSetting.GetLayer(layerNo, layerType);
            if (layer != null)
                return layerType;

            var pl = parent.Environment.LayerSetting.GetPhysicalLayer(layerNo);
            if (pl == null || pl.SharedLayers.IsEmpty())
                return layerType;

            return pl.SharedLayers.First().SharedName;
        }

        public AbstractDimension GetPreviewObject()
        {
            return this.thisViewModel.PreviewObject;
        }

        /// <summary>
        /// Removes the two handlers added in _add_eventlisner and clears both controls' layer
        /// stacks.
        /// </summary>
        protected override void OnClosed(EventArgs e) 
        {
            base.OnClosed(e);
            this.thisViewModel.PreviewObject.VisualDrawingChanged -= this._obj_visual_drawing_changed;
            this.thisViewModel.PreviewObject.VisualPositionChanged -= this._obj_visual_drawing_changed;
            this.ctlPhysicalLayer.LayerStack = null;
            this.ctlLayerType.LayerStack = null;
        }

        #endregion
        #endregion

        #region イベント

        /// <summary>
        /// The layer type control is initialised against the physical layer control before the list
        /// is filtered by the preview object's item type. Targets are added ahead of the preview
        /// object, and the icon is none in place mode and placed otherwise.
        /// </summary>
        void _set_values()
        {
            this.ctlLayerType.Initalize(this.ctlPhysicalLayer);
            this.ctlPhysicalLayer.DoFilter(this.thisViewModel.PreviewObject.ItemType);
            this.ctlPreview.Environment = this.thisViewModel.Environment;
            this.ctlPreview.DataManager.Objects.Clear();
            if (this.thisViewModel.Target1 != null)
                this.ctlPreview.DataManager.Objects.Add(this.thisViewModel.Target1);
            if (this.thisViewModel.Target2 != null)
                this.ctlPreview.DataManager.Objects.Add(this.thisViewModel.Target2);
            this.ctlPreview.DataManager.Objects.Add(this.thisViewModel.PreviewObject);

            this.ctlPreview.SetPreviewIcon(this.thisViewModel.IsPlaceMode ? PreviewIconType.none : PreviewIconType.placed);

            this.ctlPreview.OriginPoint = this.thisViewModel.GetDinemsionStartPoint();
        }

        void _add_eventlisner()
        {
            Loaded += this._pcbdimensionsetting_loaded;
            // Each time the text width field loses focus, the view model runs ChainedTextSize.
            this.ctlTextW.LostFocus += this._ctltextw_lostfocus;
            this.thisViewModel.PreviewObject.VisualDrawingChanged += this._obj_visual_drawing_changed;
            this.thisViewModel.PreviewObject.VisualPositionChanged += this._obj_visual_drawing_changed;
        }

        /// <summary>
        /// Drawing and position changes of the preview object both end up here and re-fit the
        /// preview.
        /// </summary>
        void _obj_visual_drawing_changed(object sender, System.Windows.RoutedEventArgs e) { this._preview_fit(); }

        void _pcbdimensionsetting_loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The OK state is set once the window has loaded and is set again after each layer
            // change.
            this.ctlOk.IsEnabled = this.CanExecuteOk;
            this.ctlPreview.Fit();
        }

        void _ctltextw_lostfocus(object sender, System.Windows.RoutedEventArgs e)
        {
            this.thisViewModel.ChainedTextSize();
        }

        /// <summary>
        /// Ignores messages whose sender is not this window's view model. Targets that match no
        /// case are dropped.
        /// </summary>
        void _messenger_listerner(MessageBase msg)
        {
            if (this.DataContext != msg.Sender)
                return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case DialogMesssageTargetFactory.OK:
                    DoOk();
                    return;

                case DialogMesssageTargetFactory.CANCEL:
                    DoCancel();
                    return;

                case DialogMesssageTargetFactory.PREVIEWFIT:
                    this._preview_fit();
                    return;

                case DialogMesssageTargetFactory.UPDATECURRENTLAYERINFO:
                    this._preview_change_layer();
                    return;
            }
        }

        /// <summary>
        /// Rebuilds the preview list in the same order as _set_values, then refreshes before
        /// fitting.
        /// </summary>
        void _preview_change_layer()
        {
            this.ctlPreview.DataManager.Objects.Clear();

            if (this.thisViewModel.Target1 != null)
                this.ctlPreview.DataManager.Objects.Add(this.thisViewModel.Target1);
            if (this.thisViewModel.Target2 != null)
                this.ctlPreview.DataManager.Objects.Add(this.thisViewModel.Target2);

            this.ctlPreview.DataManager.Objects.Add(this.thisViewModel.PreviewObject);

            this.ctlPreview.SetPreviewIcon(this.thisViewModel.IsPlaceMode ? PreviewIconType.none : PreviewIconType.placed);
            this.ctlOk.IsEnabled = this.CanExecuteOk;

            this.ctlPreview.Refresh();

            this.ctlPreview.Fit();
        }

        void _preview_fit()
        {
            // 再描画の前にキャッシュ更新フラグを立てる
            this.ctlPreview.isCacheEnvUpdate = true;
            this.ctlPreview.Fit();
        }

        /// <summary>
        /// Sets the flag and then calls ReadyDialogSource on the view model.
        /// </summary>
        void _set_is_place_mode(bool is_place_mode)
        {
            this.thisViewModel.IsPlaceMode = is_place_mode;
            this.thisViewModel.ReadyDialogSource();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// Both properties are read straight from the view model.
        /// </summary>
        public int CreateLayer { get { return this.thisViewModel.CreateLayer; } }

        public string CreateLayerType { get { return this.thisViewModel.CreateLayerType; } }

        #endregion
    }
}
