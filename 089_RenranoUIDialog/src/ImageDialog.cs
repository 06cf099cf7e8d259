/*
 * Shows a dialog window for editing an Image object alongside a live preview of it. The
 * constructor takes the given image or creates a new one, makes it the DataContext, and places it
 * alone in the preview control at the image's own point. Event handlers re-check the image's
 * validity to enable or disable OK, and refit the preview when the window loads and after each
 * visual change to the image. Dispose releases the preview control and the image.
 */
using System;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class ImageDialog : RenranoWindow, IImageDialog
    {
        private Image image;
        public ImageDialog(IDataCore core) : this(core, null) { }

        public ImageDialog(IDataCore core, Image obj)
        {
            this.InitializeComponent();
            // A null obj yields a fresh Image, so image is never null until Dispose.
            this.image = obj ?? new Image();
            this.DataContext = image;

            this.ctlPreview.Environments = core.SchematicEnvironment;
            // Clearing first leaves the edited image as the preview's only object.
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(image);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            this.ctlPreview.OriginPoint = new System.Drawing.PointL(image.PointX, image.PointY);

            InitializeEvent();
            InitializeBinding();
        }
        private void InitializeEvent()
        {
            // Focus, OK state and fit are evaluated once here because the drawing-change handler
            // only fires on later edits.
            this.Loaded += (sender, e) => { Focus(); ctlOk.IsEnabled = image.IsValidateObject(); ctlPreview.Fit(); };
            this.ctlOk.Click += (sender, e) => { DoOk(); };
            this.ctlCancel.Click += (sender, e) => { DoCancel(); };
            // Keeps OK in step with edits: it is disabled whenever IsValidateObject returns false.
            this.image.VisualDrawingChanged += (sender, e) => { ctlOk.IsEnabled = image.IsValidateObject(); ctlPreview.Fit(); };
        }

        private void InitializeBinding()
        {

        }

        public Image PreviewObject { get { return image; } }

        public override bool DoOk() { return base.DoOk(); }

        #region IDisposable Support
        /// <summary>
        /// Both fields are nulled here, so no member that reads them should run after disposal.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.ctlPreview.SafeDispose();
            this.ctlPreview = null;
            this.image.SafeDispose();
            this.image = null;
        }
        #endregion

        #region IDialog

        /// <summary>
        /// Forwards IDialog's DialogResult to the window's own DialogResult property.
        /// </summary>
        bool? IDialog.DialogResult { get { return this.DialogResult; } set { this.DialogResult = value; } }

        #endregion
    }
}
