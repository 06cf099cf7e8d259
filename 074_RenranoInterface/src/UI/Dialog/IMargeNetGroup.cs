using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 結合ネットグループ
    /// </summary>
    public interface IMargeNetGroup : IFactoryProduct
    {
        /// <summary>
        /// インデックス
        /// </summary>
        int Index { get; set; }

        /// <summary>
        /// ネット名
        /// </summary>
        ObservableCollection<string> NetNames { get; set; }

        /// <summary>
        /// 選択しているネット名
        /// </summary>
        string SelectedNetName { get; set; }
    }
}
