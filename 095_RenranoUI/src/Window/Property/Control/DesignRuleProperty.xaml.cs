/*
 * Property-panel control that keeps the active schematic document's unit, grid and snap settings
 * in sync with a view model, in both directions. VisualUpdate copies the document's schematic
 * environment into the view model and subscribes to that environment's changes, while
 * _vm_PropertyChanged turns user edits in the view model into document commands. The
 * _suppressApplication flag is set only while VisualUpdate runs, so the values it writes are not
 * sent back as commands. _doc and _property_changed_handler hold the single environment
 * subscription, which moves whenever the active document changes.
 */
using Renrano.Data;
using Renrano.Utility.Extension;
using System.Windows;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// DesignRuleProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class DesignRuleProperty : SchPropertyControl
    {
        private SchDesignRulePropertyViewModel _vm;
        private bool _suppressApplication = false;

        private Renrano.Interface.UI.Document.ISchDrawingDocument _doc;

        /// <summary>
        /// Kept so the same delegate can be removed from the previous document's environment when
        /// _doc changes.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler _property_changed_handler;

        public DesignRuleProperty(Renrano.Interface.UI.Window.IRenranoWindow  window) : base(window, System.LM.GetResource(System.LM.String.Str_DesignRule))
        {
            InitializeComponent();
            _vm = new  SchDesignRulePropertyViewModel(window)
            {
                SettingGridCommand = new Renrano.Utility.Command.ArgumentDelegateCommand(settingGridHandler),
                SettingSnapCommand = new Renrano.Utility.Command.ArgumentDelegateCommand(settingSnapHandler)
            };
            DataContext = _vm;

            _vm.PropertyChanged += _vm_PropertyChanged;

            _vm.DrawSettingConfig.PropertyChanged += DrawSettingConfig_PropertyChanged;

        }

        public override Renrano.Interface.UI.Window.PropertyControlObserveType Type => Renrano.Interface.UI.Window.PropertyControlObserveType.DesignRuleSetting;
                public void VisualUpdate()
        {
            _suppressApplication = true;

            // With no schematic document active, the flag is cleared and nothing changes, and any
            // existing subscription stays in place.
            if (!(MainFrame.DocumentManager.ActiveDrawingDocument is Renrano.Interface.UI.Document.ISchDrawingDocument doc))
            {
                _suppressApplication = false;
                return;
            }
            _vm.SelectedUnitType = doc.LibraryManager.SchematicEnvironment.Unit;
            _vm.SelectedGrid = doc.LibraryManager.SchematicEnvironment.Grid;
            _vm.SelectedSnap = doc.LibraryManager.SchematicEnvironment.Snap;

            // The grid is also recorded in the shared grid-range config.
            Data.Serialize.Config.AbstractConfig.GridRange.SelectedDu = _vm.SelectedGrid;

            if (_doc != doc)
            {
                // The old handler is detached only if the old document still has an environment;
                // otherwise the reference to it is simply replaced.
                if (_doc != null && _doc.LibraryManager.SchematicEnvironment != null)
                {
                    _doc.LibraryManager.SchematicEnvironment.PropertyChanged -= _property_changed_handler;
                }
                _doc = doc;
                // A Unit or Grid change triggers a full resync; a Snap change first copies Unit
                // into the view model and then resyncs. Each resync runs through VisualUpdate, so
                // these values are not sent back to the document as commands.
                _property_changed_handler = (sender, e) =>
                {
                    if (e.PropertyName.EqualsAny(nameof(doc.LibraryManager.SchematicEnvironment.Unit), nameof(doc.LibraryManager.SchematicEnvironment.Grid)))
                    {
                        VisualUpdate();
                    }
                    else if (e.PropertyName.Equals(nameof(doc.LibraryManager.SchematicEnvironment.Snap)))
                    {
                        _vm.SelectedUnitType = _doc.LibraryManager.SchematicEnvironment.Unit;
                        VisualUpdate();
                    }
                };
                _doc.LibraryManager.SchematicEnvironment.PropertyChanged += _property_changed_handler;
            }

            _suppressApplication = false;

        }

        private void DrawSettingConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            switch (e.PropertyName)
            {
                case "RecentUsedNetColor":
                case "IsUseTemporaryNetColor":
                case "ColorSpeciter":

                    // Redraws the current document when one of these drawing-setting values
                    // changes; until VisualUpdate has set _doc, nothing happens.
                    _doc?.LibraryManager.CommandManager.Commands.Refresh.Exucecute();

                    break;
            }
        }

        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_suppressApplication)
                return;

            // Edits go to whichever schematic document is active now, which may differ from _doc.
            if (!(MainFrame.DocumentManager.ActiveDrawingDocument is Renrano.Interface.UI.Document.ISchDrawingDocument doc))
                return;
            switch (e.PropertyName)
            {
                case nameof(_vm.SelectedGrid):
                    doc.CommandManager.Commands.SetGrid.Exucecute(_vm.SelectedGrid);
                    // Rereads the environment after the grid command, so the view model and the
                    // grid-range config show what the document actually holds.
                    VisualUpdate();
                    break;

                case nameof(_vm.SelectedSnap):
                    doc.CommandManager.Commands.SetSnap.Exucecute(_vm.SelectedSnap);
                    break;

                case nameof(_vm.SelectedUnitType):
                    // The chosen unit is stored in the shared config as well as applied to the
                    // document.
                    Data.Serialize.Config.AbstractConfig.UnitType.SelectedUnitType = _vm.SelectedUnitType.ToUnitType();
                    doc.CommandManager.Commands.SetUnit.Exucecute(_vm.SelectedUnitType.ToUnitType());
                    break;
            }

        }


        private void settingGridHandler(object sender)
        {
            var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateGridSettingDialog();
            var ret = dialog.ShowDialog();
            // A null dialog result counts as a cancel.
            if (ret ?? false)
            {
                _vm.SelectedGrid = dialog.SelectedValue;
                // Tells bindings that the grid step list may have changed after the dialog closed.
                _vm.OnPropertyChanged("GridStepCollection");
            }
        }
        private void settingSnapHandler(object sender)
        {
            var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateSnapSettingDialog();
            var ret = dialog.ShowDialog();
            if (ret ?? false)
            {
                _vm.SelectedSnap = dialog.SelectedValue;
                _vm.OnPropertyChanged("SnapStepCollection");
            }
        }

        public override void CreatePropety(Renrano.Interface.UI.Window.IRenranoWindow frame)
        {
            IsVisible = true;
            this.RestHashCode();

            // The panel shows only for schematic documents, and Visibility is derived from
            // IsVisible.
            if (!(frame.DocumentManager.ActiveDrawingDocument is Renrano.Interface.UI.Document.ISchDrawingDocument))
            {
                IsVisible = false;
            }
            this.Visibility = Bool2Visibility(IsVisible);
        }
    }
}
