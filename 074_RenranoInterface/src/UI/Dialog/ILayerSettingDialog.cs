using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// レイヤ設定ダイアログ
    /// </summary>
    public interface ILayerSettingDialog : IDialog, IDisposable, IFactoryProduct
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
