/*
 * Disposable dialog contract exposing a SelectedPath string and an IsApprovedLatest flag, with
 * DoOk and DoCancel.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2ChangeAlternativePartsDialog : IDialog, IDisposable, IFactoryProduct {
        bool IsApprovedLatest { get; }

        string SelectedPath { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
