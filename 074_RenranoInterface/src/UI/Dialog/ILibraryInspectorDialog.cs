using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品ライブラリインスペクタダイアログ
    /// </summary>
    public interface ILibraryInspectorDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// フォーカスがなくなった時に反透明状態へとなるか
        /// </summary>
        bool IsBecomeTranslucentWhenLostFocus { get; }

        /// <summary>
        /// キャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();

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
