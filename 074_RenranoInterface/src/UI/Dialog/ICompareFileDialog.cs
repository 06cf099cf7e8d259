/*
 * Disposable dialog contract exposing pin and reference input path strings, three read-only
 * annotation flags, and DoOk.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICompareFileDialog : IDialog, IDisposable, IFactoryProduct {
        string InputPathPin { get; }

        string InputPathReference { get; }

        bool IsPinAnotation { get; }

        bool IsPinOnlyAnotation { get; }

        bool IsReferenceAnotation { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
