/*
 * Edits a single Line in a dialog window, using either the line passed in or a new default line
 * built from the schematic environment's line-mode settings. The same Line object serves as the
 * data context and as the only object in the preview control, so edits made through the window
 * show up in the preview. Each change to the line's drawing rechecks it to enable or disable OK
 * and refits the preview.
 */
using Renrano.Data;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public partial class LineDialog : RenranoWindow, ILineDialog
    {
        private Line mObj = null;
        private string mCurrentUnit = null;

        public LineDialog(Interface.Manager.IDataCore core) : this(core, null) { }
        public LineDialog(Interface.Manager.IDataCore core, Line obj)
        {
            InitializeComponent();
            var setting = core.SchematicEnvironment.GetModeSetting(Type.ItemType.LineItem);
            CurrentUnit = core.SchematicEnvironment.Unit;
            // With no line supplied, the default is horizontal, runs from the origin to 100 mm
            // along X, and uses the shared line type and thickness.
            mObj = obj ?? new Line(setting.SharedLineType, 0, setting.SharedThickness, UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(100), UnitConverterD.Mm2Du(0));
            ctlLineColor.AutomaticColor = 0u.ToColor();
            ctlLineColor.DefaultColor = core.SchematicEnvironment.GetLineColor(mObj);
            DataContext = mObj;
            ctlPreview.Environments = core.SchematicEnvironment;
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(mObj);
            ctlPreview.SetPreviewIcon(Type.PreviewIconType.placed);
            // The preview origin is anchored at the line's start point.
            ctlPreview.OriginPoint = new System.Drawing.PointL(mObj.StartX, mObj.StartY);
            InitializeEvent();
            InitializeBinding();
        }

        private void InitializeEvent()
        {
            Loaded += (sender, e) =>
            {
                Focus();
                // The OK state is set once on load because the VisualDrawingChanged handler below
                // runs only on later edits.
                ctlOk.IsEnabled = mObj.IsValidateObject();
                ctlPreview.Fit();
            };
            ctlOk.Click += (sender, e) => DoOk();
            ctlCancel.Click += (sender, e) => DoCancel();
            mObj.VisualDrawingChanged += (a, b) =>
            {
                ctlOk.IsEnabled = mObj.IsValidateObject();
                ctlPreview.Fit();
            };
        }

        private void InitializeBinding() { }

        public string CurrentUnit
        {
            get => mCurrentUnit;
            private set => mCurrentUnit = value;
        }

        public Line PreviewObject => mObj;

        public override bool DoOk()
        {
            return base.DoOk();
        }

        void IDisposable.Dispose()
        {
            var preview = ctlPreview;
            preview.SafeDispose(false);
            ctlPreview = null;
            // The line is disposed even when the caller supplied it, so the caller must not reuse
            // it after disposing the dialog.
            mObj.SafeDispose(false);
            mObj = null;
        }

        #region interface
        /// <summary>
        /// Explicit interface member that forwards to the window's own DialogResult.
        /// </summary>
        Nullable<bool> IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }
        #endregion
    }
}
