/*
 * A WPF dialog that takes text input and binds to itself, so its XAML reads InputText and the OK
 * and Cancel commands from this window. The constructor creates both routed commands, binds OK to
 * DoOk, binds Cancel to DoCancel, and focuses the input control once loaded. InputText notifies
 * listeners only when its value actually changes.
 */
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for DrawPrioritySettingCreateGroupDialog.xaml
    /// </summary>
    public partial class DrawPrioritySettingCreateGroupDialog : RenranoWindow, IDrawPrioritySettingCreateGroupDialog, INotifyPropertyChanged
    {
        public DrawPrioritySettingCreateGroupDialog()
        {
            InitializeComponent();
            OKCommand = new RoutedCommand(StringTable.GetString(79557), typeof(DrawPrioritySettingCreateGroupDialog));
            CancelCommand = new RoutedCommand(StringTable.GetString(79552), typeof(DrawPrioritySettingCreateGroupDialog));
            // OK's enabled state is re-queried through OnCanExecutePost, so controls bound to it
            // disable while CanExecuteOk is false.
            CommandBindings.Add(new CommandBinding(OKCommand
                   , delegate (object sender, ExecutedRoutedEventArgs e)
                   {
                       DoOk();
                   }
                   , OnCanExecutePost));
            // With no CanExecute handler, this binding reports Cancel as always executable.
            CommandBindings.Add(new CommandBinding(CancelCommand
                   , delegate (object sender, ExecutedRoutedEventArgs e)
                   {
                       DoCancel();
                   }));
            AddEventlisner();
            // Set after the command bindings, so XAML bindings resolve against this window's
            // properties.
            DataContext = this;
        }

        public RoutedCommand OKCommand { get; set; }

        public RoutedCommand CancelCommand { get; set; }

        private void OnCanExecutePost(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = CanExecuteOk;
        }

        private void AddEventlisner()
        {
            // Deferred to Loaded because focusing before the window is shown does not take effect;
            // selecting all lets typing replace any preset text.
            Loaded += delegate
            {
                ctlInput.Focus();
                ctlInput.SelectAll();
            };
        }

        public const string InputTextProperty = "InputText";

        /// <summary>
        /// The inequality check means assigning "A" twice raises PropertyChanged only once.
        /// </summary>
        public string InputText { get => inputText; set { if (value != inputText) { inputText = value; OnPropertyChanged(StringTable.GetString(79579)); } } }
        string inputText;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call makes raising with no subscribers a no-op.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
