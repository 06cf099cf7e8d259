/*
 * Dialog contract holding an AlignRoutesDialogConfig.AlignType, a long Pitch and a CurrentUnit
 * string, all settable, plus DoOk.
 */
using Renrano.Data.Serialize.Config;

namespace Renrano.Interface.UI.Dialog {
    public interface IAlignRoutesDialog : IDialog, IFactoryProduct {
        AlignRoutesDialogConfig.AlignType Align { get; set; }

        string CurrentUnit { get; set; }

        long Pitch { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
