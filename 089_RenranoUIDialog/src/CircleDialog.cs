/*
 * Builds a modal editor for a circle: it takes the given circle, or makes a new one from the
 * circle mode settings, and shows it in a preview control. The OK button is enabled only while the
 * circle passes IsValidateObject. That check and a refit of the preview run when the window loads
 * and again on each VisualDrawingChanged. Disposal releases the preview and the circle.
 */
using Prism.Events;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Data;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CircleDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CircleDialog : RenranoWindow, Renrano.Interface.UI.Dialog.ICircleDialog
    {

        public CircleDialog(IDataCore core) : this(core, null)
        {
        }

        /// <summary>
        /// With a null obj, the last three constructor values are millimetres converted by Mm2Du.
        /// </summary>
        public CircleDialog(IDataCore core, Circle obj)
        {
            InitializeComponent();

            var env = core.SchematicEnvironment.GetModeSetting(ItemType.CircleItem);
            this.CurrentUnit = core.SchematicEnvironment.Unit;
            PreviewObject = obj ?? new Circle(
                env.SharedLineType,
                env.SharedFilledType,
                0,
                0,
                env.SharedThickness,
                0.0.Mm2Du(), 0.0.Mm2Du(), 50.0.Mm2Du());

            this.ctlLineColor.AutomaticColor = 0u.ToColor();
            this.ctlFilledColor.AutomaticColor = 0u.ToColor();
            // These defaults are read for PreviewObject, so they must come after it is assigned.
            this.ctlLineColor.DefaultColor = core.SchematicEnvironment.GetLineColor(this.PreviewObject);
            this.ctlFilledColor.DefaultColor = core.SchematicEnvironment.GetFilledColor(this.PreviewObject);

            this.DataContext = this.PreviewObject;

            this.ctlPreview.Environments = core.SchematicEnvironment;
            // Clearing first leaves the preview holding only this circle.
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.PreviewObject);

            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            // Sets the preview origin to the circle's centre.
            this.ctlPreview.OriginPoint = new PointL(PreviewObject.CenterX, PreviewObject.CenterY);

            // InitializeEvent subscribes to PreviewObject, so it must run after the circle is set.
            this.InitializeEvent();
            this.InitializeBinding();
        }

        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                this.Focus();
                this.ctlOk.IsEnabled = this.PreviewObject.IsValidateObject();
                this.ctlPreview.Fit();
            };

            this.ctlOk.Click += (sender, e) =>
            {
                this.DoOk();
            };
            this.ctlCancel.Click += (sender, e) =>
            {
                this.DoCancel();
            };

            // Each drawing change rechecks validity, so OK follows the circle's current state.
            this.PreviewObject.VisualDrawingChanged += (a, b) =>
            {
                this.ctlOk.IsEnabled = this.PreviewObject.IsValidateObject();
                this.ctlPreview.Fit();
            };
        }

        private void InitializeBinding()
        {
        }

        public string CurrentUnit { get; private set; }
        public Circle PreviewObject { get; private set; }

        public override bool DoOk()
        {
            return base.DoOk();
        }

        /// <summary>
        /// Explicit interface implementation that reads and writes the window's own DialogResult.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// Disposes the circle even when the caller passed it in, then nulls both references before
        /// DeepDispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.ctlPreview.SafeDispose();
            this.ctlPreview = null;
            PreviewObject.SafeDispose();
            PreviewObject = null;

            this.DeepDispose();
        }
    }
}
