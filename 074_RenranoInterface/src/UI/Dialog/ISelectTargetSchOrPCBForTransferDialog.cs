/*
 * Declares the object transfer variant of the target selection dialog. It has the same Projects
 * map, BindableKeys, settable Files list, and SelectedFile and SelectedProject results as the ECO
 * dialog. It lacks the ECO dialog's target and destination descriptions and its latest-version
 * flags.
 */
using System.Collections.ObjectModel;
using Renrano.Interface.Manager;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog
{
    //Note:IObject遷移ダイアログのインターフェース
    public interface ISelectTargetSchOrPCBForTransferDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<Pair<IProjectManager, string, string>> BindableKeys { get; }

        ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> Files { get; set; }

        System.Collections.Generic.Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>> Projects { get;
        }

        ISelectTargetSchOrPCBDialogInnerFile SelectedFile { get; }

        string SelectedProject { get;
        }

        void InitializeComponent();
    }
}
