/*
 * Dialog contract exposing a read-only Attribute and Value string pair, plus DoOk.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IBatchEditAttributeDialog : IDialog, IFactoryProduct {
        string Attribute { get; }

        string Value { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
