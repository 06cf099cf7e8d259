/*
 * Fills the property palette's library attribute rows from the one library shared by every
 * selected symbol, and sends a user's value edit back through the library command.
 * SetPropertyValue picks the library and shows or hides the panel, then
 * ReloadLibraryAttributeSettings rebuilds the rows under the _reading flag. _vm_PropertyChanged is
 * where an edited value goes out, and it ignores anything raised during that rebuild. The edit
 * button opens the system setting dialog on its library attribute page.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Command;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Library attribute panel of the property palette (PropertyWindow; the page holds only ctlMain, which
    /// LibraryAttributePropertyViewModel.UpdateVisual fills). Shown, like the SPICE attribute panel, while the selected
    /// schematic symbols all belong to one library in selection mode: one row per attribute of that library (value and
    /// visibility); a changed value is written to the library (SetAttributeValueToLibrary). ReloadLibraryAttributeSettings
    /// reads the rows again after the system settings changed.
    /// </summary>
    public partial class LibraryAttributeProperty : SchPropertyControl
    {
        private readonly LibraryAttributePropertyViewModel _vm;
        /// <summary>
        /// The library on show; null keeps the panel hidden and makes the change handler do
        /// nothing.
        /// </summary>
        private Library _library;
        /// <summary>
        /// True while the rows are being rebuilt, so value changes raised then are not written to
        /// the library.
        /// </summary>
        private bool _reading;

        public LibraryAttributeProperty(IRenranoWindow window)
            : base(window, LM.GetResource(LM.String.Str_LibraryAttribute))
        {
            InitializeComponent();
            _vm = new LibraryAttributePropertyViewModel(this)
            {
                EditAttributeCommand = new DelegateCommand(() =>
                {
                    // The dialog is disposed once the modal ShowDialog returns.
                    using (var dialog = RenranoModule.UIDialog.CreateSystemSettingDialog2(MainFrame, AbstractSettingDialog_SettingType.PropertyWindowLibraryAttribute))
                    {
                        dialog.ShowDialog();
                    }
                })
            };
            _vm.PropertyChanged += _vm_PropertyChanged;
            DataContext = _vm;
        }

        public override PropertyControlObserveType Type => PropertyControlObserveType.Schematic | PropertyControlObserveType.SelectionChanged;

        public override void CreatePropety(IRenranoWindow frame)
        {
            SetPropertyValue();
        }

        public override void SetPropertyValue()
        {
            // Cleared first, so any failed check below leaves the panel hidden.
            _library = null;
            if (MainFrame.DocumentManager.ActiveDrawingDocument is ISchDrawingDocument document
                && document.LibraryManager.CommandManager.CurrentType == DetailCmdExecuteType.SELECTED
                && document.TempDataManager.SelectedObjects.Keys.Count > 0)
            {
                // One entry per selected symbol ID: its parent library, or null when the object is
                // no symbol or has no library.
                var libs = document.TempDataManager.SelectedObjects.SymbolIDs
                    .Select(id => (document.DataManager.Objects[id] as Symbol)?.ParentLibrary)
                    .ToList();
                // All three tests must pass. The count match needs every selected key to be a
                // symbol, so three selected objects with two symbol IDs fail. Two symbols of
                // library A pass, while one of A and one of B give two distinct libraries and
                // fail.
                if (libs.Count == document.TempDataManager.SelectedObjects.Keys.Count && libs.All(l => l != null) && libs.Distinct().Count() == 1)
                {
                    _library = libs[0];
                }
            }
            IsVisible = _library != null;
            Visibility = Bool2Visibility(IsVisible);
            if (!IsVisible) return;
            ReloadLibraryAttributeSettings();
            base.SetPropertyValue();
        }

        /// <summary>Reads the shown library's attributes into the rows again and rebuilds the grid.</summary>
        public void ReloadLibraryAttributeSettings()
        {
            _reading = true;
            // The finally block resets the flag even if reading throws; otherwise every later edit
            // would be ignored.
            try
            {
                _vm.Attributes.Clear();
                if (_library != null)
                {
                    foreach (Renrano.Data.Interface.ILinkedAttribute attribute in _library.GetAttributes())
                    {
                        _vm.Attributes.Add(new AttributeViewModel(_vm) { Attribute = attribute.Attribute, Value = attribute.Value, Visible = attribute.Visible });
                    }
                }
                _vm.UpdateVisual();
            }
            finally
            {
                _reading = false;
            }
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Acts only on a Value change raised by an AttributeViewModel row, and only outside a
            // rebuild.
            if (_reading || _library == null || !(sender is AttributeViewModel row) || e.PropertyName != AttributeViewModel.ValueProperty) return;
            if (MainFrame.DocumentManager.ActiveDrawingDocument is ISchDrawingDocument document)
            {
                // The first selected symbol's ID stands for the whole selection, since
                // SetPropertyValue shows the panel only when all selected symbols share this
                // library.
                document.LibraryManager.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(document.TempDataManager.SelectedObjects.SymbolIDs.First(), row.Attribute, row.Value);
            }
        }
    }
}
