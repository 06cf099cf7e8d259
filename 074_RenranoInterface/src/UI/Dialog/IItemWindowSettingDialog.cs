using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// アイテムウインドウ設定ダイアログインターフェイス
    /// </summary>
    public interface IItemWindowSettingDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
