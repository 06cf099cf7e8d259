using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// モードレスメッセージ一覧ダイアログインターフェイス
    /// </summary>
    public interface IModelessMessageListDialog : IMessageListDialog, IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// ダイアログ表示
        /// </summary>
        void Show();

        /// <summary>
        /// メッセージが格納されている場合は、ダイアログを表示します
        /// </summary>
        /// <returns>ダイアログ表示の有無</returns>
        bool ShowIfAny();
    }
}
