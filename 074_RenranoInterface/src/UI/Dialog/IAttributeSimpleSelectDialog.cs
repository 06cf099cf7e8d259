/*
 * Disposable dialog contract exposing the selected parts attribute and value attribute strings,
 * plus DoCancel.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IAttributeSimpleSelectDialog : IDialog, IDisposable, IFactoryProduct {
        string SelectedPartsAttribute { get; }
        string SelectedValueAttribute { get; }

        bool DoCancel();

        void InitializeComponent();
    }
}
