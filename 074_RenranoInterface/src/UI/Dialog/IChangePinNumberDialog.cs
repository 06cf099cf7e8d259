/*
 * Dialog contract exposing pad-number settings read-only, two increment-type queries (alphabet and
 * number), DoOk, and SyncViewmodel, which takes a padnumber string.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface IChangePinNumberDialog : IDialog, IFactoryProduct {
        bool ArrowDuplicative { get; }

        int DirectionEx { get; }

        string PadNumber { get; }

        int PadnumberIncrement { get; }

        bool DoOk();

        bool IncrementTypeAlphabet();

        bool IncrementTypeNumber();

        void InitializeComponent();

        void SyncViewmodel(string padnumber);
    }
}
