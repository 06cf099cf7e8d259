/*
 * Disposable dialog contract exposing VariationNames as a string sequence, with bool-returning
 * DoOk and DoCancel.
 */
using System;
using System.Collections.Generic;


namespace Renrano.Interface.UI.Dialog {
    public interface IAddVariationDialog : IDialog, IDisposable, IFactoryProduct {
        IEnumerable<string> VariationNames { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
