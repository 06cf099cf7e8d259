/*
 * Declares an ECO transfer dialog contract with a target side and a destination side, each
 * described by an icon key, a path and a display string. Projects maps each IProjectKey to its
 * file list, and BindableKeys pairs project managers with two strings. The chosen file and project
 * are read back as SelectedFile and SelectedProject.
 */
using System.Collections.ObjectModel;
using Renrano.Interface.Manager;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog
{
    //Note:ECO遷移ダイアログのインターフェース
    public interface ISelectTargetSchOrPCBForECODialog : IDialog, IFactoryProduct
    {
        string ApprovedLatestMessage { get; }

        ObservableCollection<Pair<IProjectManager, string, string>> BindableKeys { get; }

        string DestIconKey { get; set; }

        string DestPath { get; set; }

        string DestString { get; set; }

        ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> Files { get; set; }

        bool IsApprovedLatest { get; set; }

        bool IsCcmPlacementOptionVisible { get; set; }

        bool IsLatest { get; set; }

        string LatestMessage { get; }

        System.Collections.Generic.Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>> Projects { get;
        }

        ISelectTargetSchOrPCBDialogInnerFile SelectedFile { get; }

        string SelectedProject { get; }

        string TargetIconKey { get; set; }

        string TargetPath { get; set; }

        string TargetString { get;
            set;
        }

        void InitializeComponent();
    }
}
