/*
 * Search dialog contract exposing a SearchDialogConfig and a read-write Config_SelectedScale
 * string. It also has observable lists of kinds, scales and replace scales, and both a Do method
 * and a bool DoOk.
 */
using System.Collections.ObjectModel;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISearchDialog : IDialog, IFactoryProduct
    {
        string Config_SelectedScale { get; set; }

        SearchDialogConfig Config { get; }

        ObservableCollection<string> Kinds { get; }

        ObservableCollection<string> ReplaceScales { get; }

        ObservableCollection<string> Scales { get; }

        void Do();

        bool DoOk();

        void InitializeComponent();
    }
}
