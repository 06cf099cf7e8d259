/*
 * Edits a project's Excel BOM setting through the Excel BOM view model and copies the choices into
 * that setting only when the view model's OK command fires. The constructor wires the view model's
 * OK and Cancel commands to this window, so the buttons act through the commands rather than
 * through DoOk. On OK the view model first saves its UI choices, then each value is copied into
 * the setting and the dialog closes with a true result. The read-only properties show the view
 * model's current values to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Excel BOM export of a project (in no file of the first commit; IFactory.CreateExportExcelFormatBomDialog, opened by
    /// 063's ExcelBomOptionProvider with the project's Excel BOM setting) over the first-commit ExcelBomViewModel, as
    /// ExportSettingSchExcelFormatBomDialog hosts it for the batch setting. The view model's OK keeps its UI choices
    /// (Save) and writes them back into the project's setting (the command then marks the project environment
    /// changed); the command reads the values back through this dialog.
    /// </summary>
    public partial class ExportExcelFormatBomDialog : CustomWindow_RenranoWindow, IExportExcelFormatBomDialog
    {
        /// <summary>
        /// The caller's setting object, changed in place on OK; Cancel leaves it untouched.
        /// </summary>
        private readonly ExcelBomSetting _setting;
        private ExcelBomViewModel _view_model;

        public ExportExcelFormatBomDialog(ExcelBomSetting setting, IEnumerable<IAssignSheet> pcbs, IAssignSheetNameProvider assign_sheet_name_provider)
        {
            InitializeComponent();
            _setting = setting;
            // The given sheets and their name provider are wrapped together in a SheetCollection
            // for the view model.
            _view_model = new ExcelBomViewModel(setting, new SheetCollection(pcbs, assign_sheet_name_provider));
            _view_model.OKCommand.Subscribe(_ => _do_ok());
            _view_model.CancelCommand.Subscribe(_ => DoCancel());
            DataContext = _view_model;
        }

        /// <summary>
        /// ToList builds a new list on each read, so callers get a separate list rather than the
        /// view model's own.
        /// </summary>
        public List<string> ExportColumnsForSecondLibrary => _view_model.ExportAttributesForSecondLibrary.Value.ToList();
        public string ExportFilePath => _view_model.ExportFilePath.Value;
        public string FormatFilePath => _view_model.FormatFilePath.Value;
        public bool IsCountNoMountParts => _view_model.IsCountNoMountParts.Value;
        public bool IsExportNoMountLibrary => _view_model.IsExportNoMountLibrary.Value;
        public bool IsExportPCB => _view_model.IsExportPCB.Value;
        public bool IsExportSecondLibrary => _view_model.IsExportSecondLibrary.Value;
        public bool IsFetchSecretAttribute => _view_model.IsFetchSecretAttribute.Value;
        public bool IsGroupingSameAttribute => _view_model.IsGroupingSameAttribute.Value;
        public bool IsGroupingViewFormatListing => _view_model.IsGroupingViewFormatListing.Value;
        public bool IsRefreshPartMatchID => _view_model.IsRefreshPartMatchID.Value;
        public bool IsUpdateAttribute => _view_model.IsUpdateAttribute.Value;
        public bool IsUpdateConditionalAttribute => _view_model.IsUpdateConditionalAttribute.Value;
        public bool IsUpdateLinkedPcbAttribute => _view_model.IsUpdateLinkedPCBAttribute.Value;
        public bool IsUseLatestAttribute => _view_model.IsUseLatestAttribute.Value;
        /// <summary>
        /// With no linked board chosen this gives an empty string, never null.
        /// </summary>
        public string LinkedPcbId => _view_model.LinkedPCB.Value?.AssignSheet.ID ?? string.Empty;

        protected override bool IsSaveWindowPosition => false;

        /// <summary>OK goes through the view model's OK command (enabled once the needed paths are set).</summary>
        public override bool DoOk()
        {
            // Returns false without calling base.DoOk.
            return false;
        }

        private void _do_ok()
        {
            // Save runs before the copy below so the view model keeps its choices.
            _view_model.Save();
            _setting.FormatFilePath = FormatFilePath;
            _setting.ExportPath = ExportFilePath;
            // The names differ here: IsCountNoMountParts is stored as IsCountNoMountLibrary.
            _setting.IsCountNoMountLibrary = IsCountNoMountParts;
            _setting.IsExportNoMountLibrary = IsExportNoMountLibrary;
            _setting.IsGroupingSameAttribute = IsGroupingSameAttribute;
            _setting.IsGroupingViewFormatListing = IsGroupingViewFormatListing;
            _setting.IsExportPCB = IsExportPCB;
            _setting.IsUpdateAttribute = IsUpdateAttribute;
            _setting.IsUpdateLinkedPcbAttribute = IsUpdateLinkedPcbAttribute;
            _setting.LinkedPcbId = LinkedPcbId;
            _setting.IsUpdateConditionalAttribute = IsUpdateConditionalAttribute;
            _setting.IsRefreshPartMatchID = IsRefreshPartMatchID;
            _setting.IsFetchSecretAttribute = IsFetchSecretAttribute;
            _setting.IsUseLatestAttribute = IsUseLatestAttribute;
            // The dialog's "second library" values go into the setting's "alternative library"
            // members, here and in the column list below.
            _setting.IsExportAlternativeLibrary = IsExportSecondLibrary;
            // Clearing before adding makes the setting's columns match the current selection
            // exactly, with no columns left over from earlier runs.
            _setting.ExportColumnsForAlternativeLibrary.Clear();
            foreach (var column in ExportColumnsForSecondLibrary)
            {
                _setting.ExportColumnsForAlternativeLibrary.Add(column);
            }
            // Setting DialogResult on a modal WPF window closes it, and ShowDialog then returns
            // true.
            DialogResult = true;
        }

        private void ctlColumns_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The list box's multiple selection is pushed into the view model as a string array on
            // every change.
            _view_model.SelectedAttributes.Value = ((System.Windows.Controls.ListBox)sender).SelectedItems.Cast<string>().ToArray();
        }

        void IDisposable.Dispose()
        {
            DataContext = null;
            // The view model is disposed after the binding is cleared, then the reference is
            // dropped.
            _view_model.SafeDispose();
            _view_model = null;
        }
    }
}
