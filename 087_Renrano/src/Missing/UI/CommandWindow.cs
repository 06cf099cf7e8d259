using System;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window;
using Renrano.Utility;

namespace Renrano.UI
{
    /// <summary>
    /// The docked command window (in no file of the first commit; written from the main frame, which docks it as
    /// "CommandWindow", and 095's CommandItemsSource, the candidates of its input line): a command typed and entered is
    /// sent as a menu command is sent (CommandAttributeBase.Send): main-frame commands to the frame, project commands to
    /// the active drawing's project, the others to the active document. Entered lines are listed above the input.
    /// </summary>
    public class CommandWindow : DockPanel
    {
        private readonly IRenranoWindow parentWindow;
        private readonly ComboBox input = new ComboBox { IsEditable = true };
        private readonly ListBox history = new ListBox();
        private readonly CommandItemsSource candidates = new CommandItemsSource();

        public CommandWindow(IRenranoWindow parentWindow)
        {
            this.parentWindow = parentWindow;
            SetDock(input, Dock.Bottom);
            Children.Add(input);
            Children.Add(history);
            // The drop-down lists the candidates that start with what has been typed.
            input.DropDownOpened += (sender, e) => input.ItemsSource = candidates.GetItems(input.Text);
            input.PreviewKeyDown += Input_PreviewKeyDown;
        }

        private void Input_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return || input.IsDropDownOpen)
            {
                return;
            }
            string command = input.Text;
            if (string.IsNullOrWhiteSpace(command))
            {
                return;
            }
            history.Items.Add(command);
            history.ScrollIntoView(command);
            input.Text = string.Empty;
            Send(command);
            e.Handled = true;
        }

        private void Send(string command)
        {
            try
            {
                if (CommandHeader.Main.IsHeader(command))
                {
                    parentWindow.Send(command);
                }
                else if (CommandHeader.Project.IsHeader(command))
                {
                    parentWindow.DocumentManager.ActiveDrawingDocument?.ParentProject?.Send(command);
                }
                else
                {
                    (parentWindow.DocumentManager.ActiveDocument as ICommandDriven)?.Send(command);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }
    }
}
