/*
 * Declares a disposable via stack selection dialog that exposes its result in several forms: one
 * index, a list of indices, and a dictionary of ViaStack objects keyed by string. It also has a
 * settable collection of group names.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISelectViaStackDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 選択したインデックス
        /// </summary>
        int SelectedViaStackIndex { get; }

        /// <summary>
        /// 選択されたビアスタックのリスト
        /// </summary>
        List<int> SelectedViaStackList { get; }

        /// <summary>
        /// 選択されていたビアスタック情報のリスト
        /// </summary>
        Dictionary<string, ViaStack> SelectedViaStacks { get; }

        /// <summary>
        /// 設定されているグループ名リスト
        /// </summary>
        ObservableCollection<string> ViaStackGroups { get; set; }

        void InitializeComponent();
    }
}
