using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentModeネットペア編集ダイアログインターフェイス
    /// </summary>
    public interface IPCBEditNetPairDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
