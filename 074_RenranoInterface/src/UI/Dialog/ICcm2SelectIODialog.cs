/*
 * Disposable dialog contract reporting the source choice through two read-only flags,
 * SourceIsDatabase and SourceIsQcom, plus DoCancel.
 */
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Interface.UI.Dialog.Type;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2SelectIODialog : IDialog, IDisposable, IFactoryProduct {
        bool SourceIsDatabase { get; }

        bool SourceIsQcom { get; }

        bool DoCancel();

        void InitializeComponent();
    }
}
