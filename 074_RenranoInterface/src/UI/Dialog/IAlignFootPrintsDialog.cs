/*
 * Dialog contract for alignment options: a settable Align, column index, classify and
 * selected-only flags, a read-only IsSch flag, and DirectionIconKeys mapping Align values to
 * string keys.
 */
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog {
    public interface IAlignFootPrintsDialog : IDialog, IFactoryProduct {
        Align Align { set; get; }
        int ColIndex { set; get; }
        Dictionary<Align, string> DirectionIconKeys { get; }
        bool IsClassify { set; get; }
        bool IsSch { get; }
        bool IsSelectedOnly { set; get; }

        bool DoOk();

        void InitializeComponent();
    }
}
