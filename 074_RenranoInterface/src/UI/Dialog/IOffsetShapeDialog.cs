using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 図形オフセットダイアログ
    /// </summary>
    public interface IOffsetShapeDialog : IDialog, IDisposable, IFactoryProduct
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
