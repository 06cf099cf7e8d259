/*
 * Declares a dialog that lists files as ISelectTargetPCBForPanelDialogInnerFile entries beside a
 * ProjectPath string. It returns the chosen entry as SelectedFile.
 */
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISelectTargetPCBForPanelDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<ISelectTargetPCBForPanelDialogInnerFile> Files { get; }

        string ProjectPath { get; }

        ISelectTargetPCBForPanelDialogInnerFile SelectedFile { get; }

        void InitializeComponent();
    }

    /// <summary>
    /// A listed file entry, made of an ID, a Path and a display ViewName, each with a setter.
    /// </summary>
    public interface ISelectTargetPCBForPanelDialogInnerFile : IFactoryProduct
    {
        string ID { get; set; }

        string Path { get; set; }

        string ViewName { get; set; }
    }
}
