/*
 * Disposable dialog contract exposing a DataDictionary, with DoOk and DoCancel.
 */
using Renrano.Data.PCB;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICreateCoilPatternDialog : IDialog, IDisposable, IFactoryProduct {
        DataDictionary DataDictionary { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
