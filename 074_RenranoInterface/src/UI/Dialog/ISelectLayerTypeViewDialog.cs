/*
 * Declares a disposable dialog contract listing layers and categories. The chosen rows come back
 * as SelectedItems, each a Pair of an int and three strings.
 */
using Renrano.Utility;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 全面・裏面に存在するレイヤーと分類を表示するダイアログのインタフェース
    /// </summary>
    public interface ISelectLayerTypeViewDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        IEnumerable<Pair<int, string, string, string>> SelectedItems { get; }

        bool DoCancel();

        void InitializeComponent();
    }
}
