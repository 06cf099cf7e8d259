/*
 * Dialog contract exposing SelectedVersion as a Pair of string and Product, plus CanExecuteOk and
 * DoOk.
 */
using Renrano.Data.Web;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog {
    public interface IChangeVersionDialog : IDialog, IFactoryProduct {
        bool CanExecuteOk { get; }

        Pair<string, Product> SelectedVersion { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
