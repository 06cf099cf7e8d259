/*
 * Dialog contract exposing a read-only IsNotConfirm flag and InitializeComponent.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface ICheckUpdateDialog : IDialog, IFactoryProduct {
        bool IsNotConfirm { get; }

        void InitializeComponent();
    }
}
