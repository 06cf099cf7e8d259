using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ネット名結合ダイアログインターフェイス
    /// </summary>
    public interface IMargeNetNameDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 結合ネットグループ
        /// </summary>
        ObservableCollection<IMargeNetGroup> MargeNetGroups { get; set; }

        /// <summary>
        /// 選択したネット名
        /// </summary>
        string[] SelectedNetNames { get; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
