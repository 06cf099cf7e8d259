/*
 * Declares a disposable dialog contract whose chosen destination is read through two flags,
 * SourceIsDatabase and SourceIsLibraryCache.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// CSV入出力エディタで選択したオブジェクトの保存先を選択するためのダイアログ
    /// </summary>
    public interface ISelectIODialog : IDialog, IDisposable, IFactoryProduct
    {
        bool SourceIsDatabase { get; }

        bool SourceIsLibraryCache { get; }

        bool DoCancel();

        void InitializeComponent();
    }
}
