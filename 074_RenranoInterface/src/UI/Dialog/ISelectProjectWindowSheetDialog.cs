/*
 * Declares a disposable dialog whose single result is the chosen project node, read through
 * SelectedProjectNode.
 */
using System;

using Renrano.Data.Interface;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ProjectWindow分割ダイアログのインターフェース
    /// </summary>
    public interface ISelectProjectWindowSheetDialog : IDialog, IDisposable, IFactoryProduct
    {
        IProjectNode SelectedProjectNode { get; }

        void InitializeComponent();
    }
}
