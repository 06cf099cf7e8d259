/*
 * Declares a disposable workspace selection dialog that returns a workspace ID and a UseForce
 * flag. Check the ID for null before using it.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISelectWorkspaceDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 選択したワークスペースID(ログインしていない場合はnull)
        /// </summary>
        string SelectWorkspaceID { get; }

        /// <summary>
        /// 強制オープン
        /// </summary>
        bool UseForce { get; }

        void InitializeComponent();
    }
}
