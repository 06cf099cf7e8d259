/*
 * Builds a status-bar strip bound to a SchDesignRulePropertyViewModel and keeps values flowing
 * both ways between it and the active schematic's environment. VisualUpdate copies Unit, Grid and
 * Snap into the view model under a suppression flag, while _vm_PropertyChanged turns user edits
 * into grid, snap and unit commands on the active document. The panel follows one schematic
 * environment at a time and moves its subscription when another schematic becomes active. The
 * constructor reads nothing from any document, so VisualUpdate must be called for the panel to
 * show values or start following one.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Window.Property.Control;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.DesignRuleBar
{
    /// <summary>
    /// The schematic panel of the design rule bar (in no file of the first commit; the schematic twin of
    /// PCBDesignRulePanel, written from DesignRuleBar, which shows it while a schematic is active, and from 095's
    /// schematic design-rule property (DesignRuleProperty), whose view model and handling it takes): the unit, grid
    /// and snap of the active schematic, the grid and snap setting dialogs, and the grid, snap and net colour switches.
    /// </summary>
    public class SCHDesignRulePanel : System.Windows.Controls.Primitives.StatusBar
    {
        private readonly IRenranoWindow _window;
        private readonly SchDesignRulePropertyViewModel _vm;
        /// <summary>
        /// True while VisualUpdate copies document values into the view model, so
        /// _vm_PropertyChanged does not send those same values back as commands.
        /// </summary>
        private bool _suppressApplication;
        /// <summary>
        /// The followed schematic and the handler attached to its environment are kept so the
        /// handler can be detached when another schematic becomes active.
        /// </summary>
        private ISchDrawingDocument _doc;
        private PropertyChangedEventHandler _property_changed_handler;

        public SCHDesignRulePanel(IRenranoWindow window)
        {
            _window = window;
            _vm = new SchDesignRulePropertyViewModel(window)
            {
                SettingGridCommand = new ArgumentDelegateCommand(settingGridHandler),
                SettingSnapCommand = new ArgumentDelegateCommand(settingSnapHandler)
            };
            // Every binding below has only a path, so each resolves against the view model through
            // the inherited DataContext.
            DataContext = _vm;
            _vm.PropertyChanged += _vm_PropertyChanged;

            var unit = new ComboBox();
            unit.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(_vm.ItemsSourceUnitType)));
            unit.SetBinding(Selector.SelectedItemProperty, new Binding(nameof(_vm.SelectedUnitType)));
            Items.Add(new StatusBarItem { Content = unit });
            Items.Add(new Separator());
            Items.Add(new StatusBarItem { Content = ValueAndSetting(nameof(_vm.SelectedGrid), nameof(_vm.SettingGridCommand)) });
            Items.Add(new StatusBarItem { Content = ValueAndSetting(nameof(_vm.SelectedSnap), nameof(_vm.SettingSnapCommand)) });
            var switches = new StackPanel { Orientation = Orientation.Horizontal };
            // IsChecked binds two-way by default, so the switches write VisibleGrid, VisibleSnap
            // and VisibleNetColorSch. _vm_PropertyChanged has no case for these, so the view model
            // alone handles them.
            foreach (var name in new[] { nameof(_vm.VisibleGrid), nameof(_vm.VisibleSnap), nameof(_vm.VisibleNetColorSch) })
            {
                var toggle = new ToggleButton();
                toggle.SetBinding(ToggleButton.IsCheckedProperty, new Binding(name));
                switches.Children.Add(toggle);
            }
            Items.Add(new StatusBarItem { Content = switches });
        }

        private static FrameworkElement ValueAndSetting(string valuePath, string commandPath)
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            var value = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
            value.SetBinding(TextBlock.TextProperty, new Binding(valuePath));
            var button = new Button { Content = "..." };
            button.SetBinding(ButtonBase.CommandProperty, new Binding(commandPath));
            panel.Children.Add(value);
            panel.Children.Add(button);
            return panel;
        }

        /// <summary>
        /// Reads the unit, grid and snap of the active schematic (nothing when another document is active) and follows
        /// that schematic's environment from then on.
        /// </summary>
        public void VisualUpdate()
        {
            _suppressApplication = true;
            if (!(_window.DocumentManager.ActiveDrawingDocument is ISchDrawingDocument doc))
            {
                // The flag is cleared on this early return too; if it stayed set, every later edit
                // on the panel would be ignored.
                _suppressApplication = false;
                return;
            }
            _vm.SelectedUnitType = doc.LibraryManager.SchematicEnvironment.Unit;
            _vm.SelectedGrid = doc.LibraryManager.SchematicEnvironment.Grid;
            _vm.SelectedSnap = doc.LibraryManager.SchematicEnvironment.Snap;
            // The grid read here is also stored in the shared config's GridRange.SelectedDu.
            Data.Serialize.Config.AbstractConfig.GridRange.SelectedDu = _vm.SelectedGrid;

            // Subscriptions change only when a different schematic is active, so repeated calls
            // for one document never stack handlers.
            if (_doc != doc)
            {
                if (_doc != null && _doc.LibraryManager.SchematicEnvironment != null)
                {
                    _doc.LibraryManager.SchematicEnvironment.PropertyChanged -= _property_changed_handler;
                }
                _doc = doc;
                _property_changed_handler = (sender, e) =>
                {
                    // Only Unit, Grid and Snap trigger a refresh, and the refresh reads whichever
                    // schematic is active at that moment, not the sender.
                    if (e.PropertyName.EqualsAny(nameof(doc.LibraryManager.SchematicEnvironment.Unit), nameof(doc.LibraryManager.SchematicEnvironment.Grid), nameof(doc.LibraryManager.SchematicEnvironment.Snap)))
                    {
                        VisualUpdate();
                    }
                };
                _doc.LibraryManager.SchematicEnvironment.PropertyChanged += _property_changed_handler;
            }
            _suppressApplication = false;
        }

        /// <summary>
        /// A value changed on the panel is sent to the active schematic as its command.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_suppressApplication)
                return;
            // With no schematic active, edits on the panel stay in the view model and reach no
            // document.
            if (!(_window.DocumentManager.ActiveDrawingDocument is ISchDrawingDocument doc))
                return;
            switch (e.PropertyName)
            {
                case nameof(_vm.SelectedGrid):
                    // After the grid command the panel re-reads the document, so it shows the grid
                    // the document actually kept and GridRange.SelectedDu matches it. Snap and
                    // unit are not re-read here.
                    doc.CommandManager.Commands.SetGrid.Exucecute(_vm.SelectedGrid);
                    VisualUpdate();
                    break;
                case nameof(_vm.SelectedSnap):
                    doc.CommandManager.Commands.SetSnap.Exucecute(_vm.SelectedSnap);
                    break;
                case nameof(_vm.SelectedUnitType):
                    // The unit is stored in the config before the command runs, converted with
                    // ToUnitType in both places.
                    Data.Serialize.Config.AbstractConfig.UnitType.SelectedUnitType = _vm.SelectedUnitType.ToUnitType();
                    doc.CommandManager.Commands.SetUnit.Exucecute(_vm.SelectedUnitType.ToUnitType());
                    break;
            }
        }

        private void settingGridHandler(object sender)
        {
            var dialog = RenranoModule.UIDialog.CreateGridSettingDialog();
            // ShowDialog returns null or false when the dialog is not confirmed, and the grid then
            // stays as it was. A confirmed value is assigned to SelectedGrid and reaches the
            // active schematic through the PropertyChanged path.
            if (dialog.ShowDialog() ?? false)
            {
                _vm.SelectedGrid = dialog.SelectedValue;
            }
        }

        private void settingSnapHandler(object sender)
        {
            var dialog = RenranoModule.UIDialog.CreateSnapSettingDialog();
            // Snap follows the same flow: only a confirmed dialog changes SelectedSnap.
            if (dialog.ShowDialog() ?? false)
            {
                _vm.SelectedSnap = dialog.SelectedValue;
            }
        }
    }
}
