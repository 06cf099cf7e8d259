/*
 * Shared contract for the quick-change dialogs: an int Key and SelectedKey, editable CurrentText,
 * a CanExecuteOk flag, and an observable Ranges list of string pairs.
 */
using System.Collections.ObjectModel;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog {
    public interface IAbstractQuicklyChangeSettingDialog : IDialog, IFactoryProduct {
        bool CanExecuteOk { get; }

        string CurrentText { get; set; }

        int Key { get; }

        ObservableCollection<Pair<string, string>> Ranges { get; }

        int SelectedKey { get; set; }

        void InitializeComponent();
    }
}
