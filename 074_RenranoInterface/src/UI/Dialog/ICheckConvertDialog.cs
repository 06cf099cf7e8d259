/*
 * Dialog contract exposing a read-only IsNotConfirm flag and InitializeComponent.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface ICheckConvertDialog : IDialog, IFactoryProduct {
        bool IsNotConfirm { get; }

        void InitializeComponent();
    }
}
