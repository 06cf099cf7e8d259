using System;
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// レイヤ設定（簡易）ダイアログ
    /// </summary>
    public interface ILayerSettingLightDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// レイヤ設定
        /// </summary>
        LayerStackModel Model { get; }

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
