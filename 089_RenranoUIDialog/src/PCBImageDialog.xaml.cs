/*
 * Shows a dialog for a PCB image object. The constructor rejects a null image, keeps the result of
 * Clone on it, binds the window to itself and loads the environment's layer stack into the layer
 * controls, filtered to image items. It then shows that object alone in the preview, anchored at
 * its X/Y point. Events are wired last, so the handlers find a filled preview and an object to
 * watch. Each drawing change rebuilds the preview and enables OK only while the object validates.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;

namespace Renrano.UI.Dialog
{
    public partial class PCBImageDialog : RenranoWindow, IPCBImageDialog
    {
        #region Fields

        /// <summary>
        /// Holds the result of Clone(false) on the image passed in; the preview, the change handler
        /// and PreviewObject all use this instance.
        /// </summary>
        private Image PreviewObjectField;

        #endregion

        #region Properties

        public Image PreviewObject
        {
            get { return PreviewObjectField; }
        }

        private Image CurrentObject;

        private string CurrentUnitField;

        public string CurrentUnit
        {
            get { return CurrentUnitField; }
            private set { CurrentUnitField = value; }
        }

        #endregion

        #region Constructors

        public PCBImageDialog(IPCBDataCore core, Image obj)
        {
            this.InitializeComponent();
            // A null image stops construction before any state is set, using the InvalidOperation
            // message resource.
            if (obj == null) throw new Exception(LM.GetResource(LM.Message.InvalidOperation));

            this.CurrentUnit = core.Environment.Unit;
            if (obj != null)
                PreviewObjectField = (obj.Clone(false) as Image);
            else
                PreviewObjectField = new Image();
            // Both fields point at one instance, so the change handler watches the same object the
            // preview shows.
            this.CurrentObject = this.PreviewObjectField;
            this.DataContext = this;
            // The chained assignment gives both layer controls the same environment layer setting
            // before Initalize links them.
            this.ctlLayerType.LayerStack = ctlPhysicalLayer.LayerStack = core.Environment.LayerSetting;//レイヤのセット
            this.ctlLayerType.Initalize(this.ctlPhysicalLayer);
            this.ctlPhysicalLayer.DoFilter(PCBItemType.Image);
            this.ctlPreview.Environment = core.Environment;
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.PreviewObjectField);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            // Anchors the preview origin at the image's own position so Fit centers on it.
            ctlPreview.OriginPoint = new System.Drawing.PointL(PreviewObjectField.PointX, PreviewObjectField.PointY);

            // Must follow the assignment of CurrentObject, since InitializeEvent subscribes to
            // that object's VisualDrawingChanged.
            this.InitializeEvent();
            this.InitializeBinding();
        }

        ~PCBImageDialog()
        {
            try
            {
                // Errors while releasing the preview or the image are swallowed, so the finalizer
                // does not throw.
                ctlPreview?.Dispose();
                PreviewObjectField?.Dispose();
                ctlPreview = null;
                PreviewObjectField = null;
            }
            catch
            {
            }
        }

        #endregion

        #region Event 

        /// <summary>
        /// イベントの登録
        /// </summary>
        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                //Focus付与
                bool a = Focus();
                // The OK state is checked once on load, because no drawing change may occur before
                // the user acts.
                ctlOk.IsEnabled = CurrentObject.IsValidateObject();
                ctlPreview.Fit();
            };

            //OKボタン
            this.ctlOk.Click += (sender, e) =>
            {
                this.DoOk();
            };
            //キャンセルボタン
            this.ctlCancel.Click += (sender, e) =>
            {
                this.DoCancel();
            };


            //データ描画と駆動するプレビューアイコンの更新
            CurrentObject.VisualDrawingChanged += (a, b) =>
            {
                // Clearing and re-adding the object forces the preview to redraw from the changed
                // data before it is refit.
                ctlPreview.DataManager.Objects.Clear();
                ctlPreview.DataManager.Objects.Add(CurrentObject);
                ctlPreview.SetPreviewIcon(PreviewIconType.placed);
                ctlOk.IsEnabled = CurrentObject.IsValidateObject();
                ctlPreview.Fit();
            };
        }

        /// <summary>
        /// バインディング設定
        /// </summary>
        private void InitializeBinding()
        {

        }
        #endregion

        #region Method

        public override bool DoOk()
        {
            Image obj = CurrentObject;
            return base.DoOk();
        }

        #endregion

    }
}
