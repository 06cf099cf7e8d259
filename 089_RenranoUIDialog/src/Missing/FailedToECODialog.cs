using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// List of the items that failed an export or a netlist update (in no file of the first commit;
    /// IFactory.CreateFailedToECODialog, opened by the export and netlist commands of 062, 063 and 064). A double click
    /// shows the item: through the pan command whose name is the item's project (the current one when neither is), a
    /// project command by sheet and id, a document command by id.
    /// </summary>
    public partial class FailedToECODialog : CustomWindow_RenranoWindow, IFailedToECODialog
    {
        private readonly object _current_pan_command;
        private readonly object _other_pan_command;

        public FailedToECODialog(IEnumerable<FailedToECOItem> errors, IPanableCommand current_pan_command, IPanableCommand other_pan_command)
            : this(errors, (object)current_pan_command, other_pan_command)
        {
        }

        public FailedToECODialog(IEnumerable<FailedToECOItem> errors, IPanableToProjectCommand current_pan_command, IPanableCommand other_pan_command)
            : this(errors, (object)current_pan_command, other_pan_command)
        {
        }

        public FailedToECODialog(IEnumerable<FailedToECOItem> errors, IPanableToProjectCommand current_pan_command, IPanableToProjectCommand other_pan_command)
            : this(errors, (object)current_pan_command, other_pan_command)
        {
        }

        private FailedToECODialog(IEnumerable<FailedToECOItem> errors, object current_pan_command, object other_pan_command)
        {
            InitializeComponent();
            Errors = new ObservableCollection<FailedToECOItem>(errors ?? new FailedToECOItem[0]);
            _current_pan_command = current_pan_command;
            _other_pan_command = other_pan_command;
            DataContext = this;
        }

        public ObservableCollection<FailedToECOItem> Errors { get; }

        private static string _name_of(object pan_command)
            => (pan_command as IPanableCommand)?.GetName() ?? (pan_command as IPanableToProjectCommand)?.GetName();

        private void _pan(FailedToECOItem item)
        {
            var pan_command = _other_pan_command != null && _name_of(_other_pan_command) == item.Project && _name_of(_current_pan_command) != item.Project
                ? _other_pan_command
                : _current_pan_command;
            if (pan_command is IPanableToProjectCommand project_command)
            {
                project_command.Pan(item.Sheet, item.ID);
            }
            else if (pan_command is IPanableCommand command)
            {
                command.Pan(item.ID);
            }
        }

        private void ctlErrors_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ctlErrors.SelectedItem is FailedToECOItem item)
            {
                _pan(item);
            }
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();
    }
}
