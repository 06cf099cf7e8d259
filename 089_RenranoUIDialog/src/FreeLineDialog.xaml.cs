/*
 * A WPF dialog for editing a free-form line: it takes the given FreeLine or builds one from the
 * free-line mode settings, and adds a default segment if the line has no points. It binds the line
 * as DataContext and shows it in a preview control. Each change to the line's drawing re-checks
 * whether OK can be enabled and refits the preview. Explicit IDisposable disposal releases the
 * preview and the line.
 */
using System;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 自由線ダイアログ
    /// </summary>
    public partial class FreeLineDialog : RenranoWindow, IFreeLineDialog
    {
        private FreeLine previewObject;
        private string currentUnit;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core"></param>
        public FreeLineDialog(IDataCore core)
            : this(core, null)
        {
            //Do nothing
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core"></param>
        /// <param name="obj"></param>
        public FreeLineDialog(IDataCore core, FreeLine obj)
        {
            InitializeComponent();

            var setting = core.SchematicEnvironment.GetModeSetting(ItemType.FreeLineItem);
            CurrentUnit = core.SchematicEnvironment.Unit;
            // A passed-in line is edited in place; otherwise a new line takes its line type and
            // thickness from the free-line mode setting and the environment's current layer.
            previewObject = obj ?? new FreeLine(setting.SharedLineType, 0, setting.SharedThickness, core.SchematicEnvironment.Layer);

            // A line without points gets a segment from (0,0) to (10,10), so the preview has
            // something to draw and fit.
            if (previewObject.SharedPointXs.Count == 0)
            {
                previewObject.SharedPointXs.Add(0);
                previewObject.SharedPointYs.Add(0);
                previewObject.SharedPointXs.Add(10);
                previewObject.SharedPointYs.Add(10);
            }

            ctlLineColor.DefaultColor = core.SchematicEnvironment.GetLineColor(previewObject);
            ctlLayer.ReadLayers(core.ParentProject);

            DataContext = previewObject;

            ctlPreview.Environments = core.SchematicEnvironment;
            // Clearing first leaves this line as the only object in the preview.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(previewObject);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            InitializeEvent();
            InitializeBinding();
        }

        private void InitializeEvent()
        {
            Loaded += (sender, e) =>
            {
                ctlLayer.Focus();
                // The drawing-change handler below reacts only to later edits, so the initial OK
                // state and fit are set once the window has loaded.
                ctlOk.IsEnabled = previewObject.IsValidateObject();
                ctlPreview.Fit();
            };

            ctlOk.Click += (sender, e) => { DoOk(); };
            ctlCancel.Click += (sender, e) => { DoCancel(); };

            previewObject.VisualDrawingChanged += (sender, e) =>
            {
                ctlOk.IsEnabled = previewObject.IsValidateObject();
                ctlPreview.Fit();
            };
        }

        private void InitializeBinding()
        {
        }

        /// <summary>
        /// 現在の単位
        /// </summary>
        public string CurrentUnit
        {
            get { return currentUnit; }
            private set { currentUnit = value; }
        }

        /// <summary>
        /// プレビュー用の線
        /// </summary>
        public FreeLine PreviewObject
        {
            get { return previewObject; }
        }

        public override bool DoOk()
        {
            return base.DoOk();
        }

        /// <summary>
        /// The interface's DialogResult forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        void IDisposable.Dispose()
        {
            ctlPreview.SafeDispose();
            ctlPreview = null;

            // After disposal previewObject is null, so PreviewObject also returns null.
            previewObject.SafeDispose();
            previewObject = null;
        }
    }
}
