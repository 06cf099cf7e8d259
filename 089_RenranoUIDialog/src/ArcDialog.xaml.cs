/*
 * Runs a dialog for editing an arc. The constructor either wraps a caller's Arc or builds a
 * default one from the environment's arc mode settings. It then binds the arc as DataContext and
 * shows it alone in the preview control. Handlers enable OK only while the arc validates, and
 * refit the preview when its drawing changes. Dispose releases the preview, and disposes the arc
 * only if the dialog created it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renrano.Data;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.Interface.UI;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    public partial class ArcDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IArcDialog
    {
        private Arc commitedObject;
        private string unitString;
        private bool ownsObject;


        public ArcDialog(IDataCore core)
            : this(core, null)
        { }

        public ArcDialog(IDataCore core, Arc obj)
        {
            InitializeComponent();

            /* Setting Object */
            var settings = core.SchematicEnvironment.GetModeSetting(ItemType.ArcItem);
            CurrentUnit = core.SchematicEnvironment.Unit;
            // True only when no arc was passed in; Dispose checks it so that a caller's arc is
            // never disposed here.
            ownsObject = obj == null;
            // The fallback arc takes its types and thickness from the mode settings, with the
            // angle values converted from degrees and the lengths from millimetres into drawing
            // units.
            commitedObject = obj ?? new Arc(
                settings.SharedCircleType,
                settings.SharedLineType,
                settings.SharedFilledType,
                0,
                0,
                settings.SharedThickness,
                UnitConverterD.Degree2Du(30),
                UnitConverterD.Degree2Du(270),
                UnitConverterD.Mm2Du(0),
                UnitConverterD.Mm2Du(0),
                UnitConverterD.Mm2Du(50),
                false);

            /* EditColorComboBox */
            ctlLineColor.AutomaticColor = 0u.ToColor();
            ctlFilledColor.AutomaticColor = 0u.ToColor();
            // The default colors are derived from the arc itself, so these lines must run after
            // the arc is assigned.
            ctlLineColor.DefaultColor = core.SchematicEnvironment.GetLineColor(commitedObject);
            ctlFilledColor.DefaultColor = core.SchematicEnvironment.GetFilledColor(commitedObject);

            /* InitializeBinding */
            DataContext = commitedObject;

            /* Preview */
            ctlPreview.Environments = core.SchematicEnvironment;
            // Clearing first leaves the arc as the preview's only object.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(commitedObject);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            ctlPreview.OriginPoint = new System.Drawing.PointL(commitedObject.CenterX, commitedObject.CenterY);

            // The events are wired only after the arc exists, because one handler subscribes to
            // its VisualDrawingChanged.
            InitializeEvent();
            InitializeBinding();
        }

        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                Focus();
                // The check runs at load so that an invalid arc passed in starts with OK disabled.
                ctlOk.IsEnabled = commitedObject.IsValidateObject();
                ctlPreview.Fit();
            };
            ctlOk.Click += (sender, e) => DoOk();
            ctlCancel.Click += (sender, e) => DoCancel();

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

        /// <summary>
        /// Explicit interface member that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        public Arc PreviewObject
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
            // A borrowed arc is only dereferenced, not disposed.
            if (ownsObject)
                commitedObject.SafeDispose();
            commitedObject = null;
            this.DeepDispose();
        }
    }
}
