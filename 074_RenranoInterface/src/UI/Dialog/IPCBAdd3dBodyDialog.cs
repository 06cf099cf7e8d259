using Renrano.Data.PCB;
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentModeAdd3Dボディ器ダイアログインターフェイス
    /// </summary>
    public interface IPCBAdd3dBodyDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// OK実行可能か
        /// </summary>
        bool CanExecuteOk { get; }

        /// <summary>
        /// 3Dボディを取得
        /// </summary>
        /// <returns></returns>
        Body3D GetBody3D();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
