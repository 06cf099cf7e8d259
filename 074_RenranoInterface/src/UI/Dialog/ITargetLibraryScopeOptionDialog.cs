/*
 * Declares a disposable library scope dialog. GetTargetIds returns the chosen integer IDs, and two
 * flags report the same-library and unselected-gate cases.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ライブラリ変更ダイアログのインターフェース
    /// </summary>
    public interface ITargetLibraryScopeOptionDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool HasSameLibrary { get; }

        bool HasUnSelectedGate { get; }

        IEnumerable<int> GetTargetIds();

        void InitializeComponent();
    }
}
