using Renrano.Data.PCB;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ドリル配置禁止領域追加ダイアログ
    /// </summary>
    public interface IPCBDrillRestrictedAreaDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 許可する信号名
        /// </summary>
        ObservableCollection<string> AllowedNets { get; }

        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        DrillRestrictedArea PreviewObject { get; }

        /// <summary>
        /// 制限する信号名
        /// </summary>
        ObservableCollection<string> RestrictedNets { get; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
