/*
 * Edits a text item in a dialog, either an existing Text passed in or a new one built when none is
 * given. The constructor wraps that Text in a view model, makes it the data context and shows it
 * alone in a preview control. Whenever its drawing changes, the OK button's enabled state is
 * rechecked against the Text's validation and the preview is refit. OK saves the view model before
 * the base handling runs.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    public partial class TextDialog : RenranoWindow, ITextDialog, IDialog, IDisposable
    {
        public TextDialog(IDataCore core) : this(core, null) { }
        /// <summary>
        /// A null obj marks a new item, which gets empty text and the text-item mode's shared font,
        /// size, style and alignment, plus the document's shared text color.
        /// </summary>
        public TextDialog(IDataCore core, Text obj)
        {
            InitializeComponent();

            AbstractModeSetting modeSet = core.SchematicEnvironment.GetModeSetting(ItemType.TextItem);
            _isNew = obj == null;

            
            _vm = new TextDialogViewModel
            {
                TextData = obj ?? new Text(string.Empty, modeSet.SharedFont, modeSet.SharedFontSize, core.DocConfig.SharedTempTextColor, modeSet.SharedIsBold, modeSet.SharedIsItalic, modeSet.SharedIsUnderline, false, 0, 0, 0, modeSet.SharedAlign)
            };

            ctlFontColor.AutomaticColor = 0u.ToColor();
            ctlFontColor.DefaultColor = core.SchematicEnvironment.GetTextColor(
                _vm.TextData
            );
            

            DataContext = _vm;
            ctlPreview.Environments = core.SchematicEnvironment;
            // The preview list is cleared first so it holds only the Text being edited, with its
            // origin placed at that Text's own point.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(_vm.TextData);
            // New items show no preview icon, and existing ones show the placed icon.
            ctlPreview.SetPreviewIcon(_isNew ? PreviewIconType.none : PreviewIconType.placed);
            ctlPreview.OriginPoint = new PointL(_vm.TextData.PointX, _vm.TextData.PointY);

            InitializeEvent();
            InitializeBinding();
        }
        private bool _isNew;

        private void InitializeEvent()
        {
            Loaded += (_, __) =>
            {
                ctlText.Focus();
                ctlText.SelectAll();
                // OK starts enabled only if the Text already validates, so an empty new item
                // begins with OK disabled.
                ctlOk.IsEnabled = _vm.TextData.IsValidateObject();
                ctlPreview.Fit();
                ctlPreview.Fit();
            };

            ctlOk.Click += (_, __) => DoOk();
            ctlCancel.Click += (_, __) => DoCancel();
            _vm.TextData.VisualDrawingChanged += (_, __) =>
            {
                ctlOk.IsEnabled = _vm.TextData.IsValidateObject();
                ctlPreview.Fit();
                ctlPreview.Fit();
            };
        }
        private void InitializeBinding()
        {

        }
        private TextDialogViewModel _vm;

        public Text PreviewObject => _vm.TextData;
        public override bool DoOk()
        {
            // SaveUI runs before base.DoOk so the view model's edits are stored before the base OK
            // handling runs.
            _vm.SaveUI();
            return base.DoOk();
        }
        public override bool CanExecuteOk => _vm.TextData.IsValidateObject();
        /// <summary>
        /// The Text is disposed and set to null even when the caller supplied it, so PreviewObject
        /// returns null after disposal.
        /// </summary>
        void IDisposable.Dispose()
        {
            ((IDisposable)ctlPreview).SafeDispose();
            ctlPreview = null;
            _vm.TextData.SafeDispose();
            _vm.TextData = null;
            this.DeepDispose();
        }
        /// <summary>
        /// The interface's result is routed to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
