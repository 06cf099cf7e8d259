/*
 * Describes one command for display: category, icons, name, command text, shortcut and a fixed
 * CommandIdentify. Only ShortCut raises PropertyChanged, so a view sees later edits to the
 * shortcut but not to the other fields.
 */
using Renrano.Type;
using System.ComponentModel;

namespace Renrano.UI.Dialog
{
    internal sealed class debug_CommandData : INotifyPropertyChanged
    {
        #region Properties

        private string categoryField;
        public string Category
        {
            get => this.categoryField;
            set => this.categoryField = value;
        }

        private object? largeIconField;
        public object? LargeIcon
        {
            get => this.largeIconField;
            set => this.largeIconField = value;
        }

        private object? iconField;
        public object? Icon
        {
            get => this.iconField;
            set => this.iconField = value;
        }


        private string? nameField;
        public string? Name
        {
            get => this.nameField;
            set => this.nameField = value;
        }

        private string? commandField;
        public string? Command
        {
            get => this.commandField;
            set => this.commandField = value;
        }

        /// <summary>
        /// The constructor sets this once, and the private setter keeps it fixed afterwards.
        /// </summary>
        private CommandIdentify identify;
        public CommandIdentify Identify
        {
            get => this.identify;
            private set => this.identify = value;
        }

        private string? shortCutField;
        public string? ShortCut
        {
            get => this.shortCutField;
            // Raises PropertyChanged on every assignment, even when the value is unchanged. It
            // uses the literal name "ShortCut", which must match the property for bindings to
            // refresh.
            set
            {
                this.shortCutField = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShortCut"));
            }
        }

        #endregion

        public debug_CommandData(CommandIdentify identify)
        {
            this.Identify = identify;
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion INotifyPropertyChanged
    }
}
