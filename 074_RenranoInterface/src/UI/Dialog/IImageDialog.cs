using System;
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// イメージダイアログインターフェイス
    /// </summary>
    public interface IImageDialog:IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        Image PreviewObject { get; }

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
