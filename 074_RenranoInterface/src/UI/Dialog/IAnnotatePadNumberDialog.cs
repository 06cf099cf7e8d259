/*
 * Dialog contract exposing pad-number settings read-only: a PadNumber string, an int increment and
 * Direction, an ArrowDuplicative flag, and both config objects, with a settable SelectedPads flag.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog {
    public interface IAnnotatePadNumberDialog : IDialog, IFactoryProduct {
        bool ArrowDuplicative { get; }

        AnnotatePadNumberDialogConfig DialogConfig { get; }

        int Direction { get; }

        string PadNumber { get; }

        int PadnumberIncrement { get; }

        bool SelectedPads { get; set; }

        PinDialogConfig WindowConfig { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
