using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISelectTargetSchOrPCBDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> Files { get; }

        ISelectTargetSchOrPCBDialogInnerFile SelectedFile { get; }

        void InitializeComponent();
    }

    public interface ISelectTargetSchOrPCBDialogInnerFile : IFactoryProduct
    {
        /// <summary>
        /// Type is the sibling namespace Renrano.Interface.UI.Dialog.Type; an unset field reads as
        /// Sch, the zero value.
        /// </summary>
        Type.SelectTargetSchOrPCBDialog_FileType FileType { get; set; }

        string ID { get; set; }

        string Path { get; set; }

        string ViewName { get; set; }
    }
}
