/*
 * Backs a window for picking one workspace key to delete. KeyList holds the keys, and the item
 * chosen in ctlKeyList is copied into SelectedKey. OK and Cancel run through routed commands bound
 * to DoOk and DoCancel. The window is its own DataContext, so XAML bindings resolve against these
 * properties.
 */
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// DeleteWorkSpaceDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class DeleteWorkSpaceDialog : RenranoWindow, Renrano.Interface.UI.Dialog.IDeleteWorkSpaceDialog, INotifyPropertyChanged
    {
        private RoutedCommand _OKCommand;
        private RoutedCommand _CancelCommand;
        private string _SelectedKey;
        private List<string> _KeyList;

        public DeleteWorkSpaceDialog()
        {
            // This call must come first so that the XAML elements exist before commands, handlers
            // and the DataContext are set up.
            InitializeComponent();

            OKCommand = new RoutedCommand("OKCommand", typeof(DeleteWorkSpaceDialog));
            CancelCommand = new RoutedCommand("CancelCommand", typeof(DeleteWorkSpaceDialog));

            // Bind the commands to the handlers
            this.CommandBindings.Add(new CommandBinding(OKCommand, (sender, e) => DoOk()));
            this.CommandBindings.Add(new CommandBinding(CancelCommand, (sender, e) => DoCancel()));

            AddEventlisner();

            // This is set last, after both commands exist. Their setters raise no PropertyChanged,
            // so bindings to OKCommand and CancelCommand must find them on the first resolve.
            DataContext = this;
        }

        /// <summary>Shortcut key of OKButton</summary>
        public RoutedCommand OKCommand { get => _OKCommand; set => _OKCommand = value; }
        /// <summary>Shortcut key of CancelButton</summary>
        public RoutedCommand CancelCommand { get => _CancelCommand; set => _CancelCommand = value; }

        /// <summary>
        /// A plain setter: assigning it raises no PropertyChanged and does not change the selection
        /// shown in ctlKeyList.
        /// </summary>
        public string SelectedKey { get => _SelectedKey; set => _SelectedKey = value; }

        public List<string> KeyList { get => _KeyList; set => _KeyList = value; }

        private void AddEventlisner()
        {
            // The selection handler is attached only once the window has loaded, so a selection
            // change before Loaded does not reach SelectedKey.
            Loaded += (sender, e) =>
            {
                ctlKeyList.SelectionChanged += ctlKeyList_SelectionChanged;
            };
        }
        private void ctlKeyList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is cast to string. The result is null when nothing is selected, and the
            // cast throws InvalidCastException if the list holds a non-string item.
            SelectedKey = (string)ctlKeyList.SelectedItem;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// This explicit implementation of IDialog.DialogResult reads and writes the window's own
        /// DialogResult.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
