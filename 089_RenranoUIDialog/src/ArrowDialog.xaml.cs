/*
 * Runs a dialog for editing an arrow. The constructor wraps a caller's Arrow or builds a default
 * one from the arrow mode settings and the environment's current layer. It then fills the layer
 * list from the parent project and binds the arrow as DataContext and sole preview object.
 * Handlers keep OK enabled only while the arrow validates, and refit the preview on each drawing
 * change. Dispose releases the preview, and disposes the arrow only if the dialog created it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renrano.Data;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class ArrowDialog: UserControlLibrary.Resources.CustomWindow.RenranoWindow, IArrowDialog
    {
        private Arrow commitedObject;
        private string unitString;
        private bool ownsObject;


        public ArrowDialog(IDataCore core)
            : this(core, null)
        { }

        public ArrowDialog(IDataCore core, Arrow obj)
        {
            InitializeComponent();

            /* Setting Object */
            var settings = core.SchematicEnvironment.GetModeSetting(ItemType.ArrowItem);
            CurrentUnit = core.SchematicEnvironment.Unit;
            // Records whether the dialog created the arrow; Dispose disposes only an arrow it
            // owns.
            ownsObject = obj == null;
            // The default arrow sits on the current layer, with the lengths converted from
            // millimetres into drawing units.
            commitedObject = obj ?? new Arrow(
                settings.SharedLineType,
                0,
                settings.SharedThickness,
                core.SchematicEnvironment.Layer,
                UnitConverterD.Mm2Du(0),
                UnitConverterD.Mm2Du(0),
                UnitConverterD.Mm2Du(30),
                UnitConverterD.Mm2Du(10));

            /* EditColorComboBox */
            ctlLineColor.DefaultColor = core.SchematicEnvironment.GetLineColor(commitedObject);
            ctlLayer.ReadLayers(core.ParentProject);

            /* InitializeBinding */
            DataContext = commitedObject;

            /* Preview */
            ctlPreview.Environments = core.SchematicEnvironment;
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(commitedObject);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            // The preview origin is the arrow's start point.
            ctlPreview.OriginPoint = new System.Drawing.PointL(commitedObject.StartX, commitedObject.StartY);

            InitializeEvent();
            InitializeBinding();
        }

        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                // Focus goes to the layer selector rather than the window.
                ctlLayer.Focus();
                ctlOk.IsEnabled = commitedObject.IsValidateObject();
                ctlPreview.Fit();
            };
            ctlOk.Click += (sender, e) => DoOk();
            ctlCancel.Click += (sender, e) => DoCancel();

            // Each visual change, such as an edit made through the bindings, revalidates the arrow
            // and refits the preview.
            commitedObject.VisualDrawingChanged += (a, b) =>
            {
                ctlOk.IsEnabled = commitedObject.IsValidateObject();
                ctlPreview.Fit();
            };
        }

        private void InitializeBinding()
        {
        }

        public string CurrentUnit
        {
            get
            {
                return unitString;
            }
            private set
            {
                unitString = value;
            }
        }

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        public Arrow PreviewObject
        {
            get
            {
                return commitedObject;
            }
        }

        public override bool DoOk()
        {
            return base.DoOk();
        }

        void IDisposable.Dispose()
        {
            ctlPreview.SafeDispose();
            ctlPreview = null;
            if (ownsObject)
                commitedObject.SafeDispose();
            // The field is cleared whether or not the arrow was disposed, so the dialog keeps no
            // reference to it.
            commitedObject = null;
            this.DeepDispose();
        }
    }
}
