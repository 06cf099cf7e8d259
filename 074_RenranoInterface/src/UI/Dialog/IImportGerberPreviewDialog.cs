using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Gerberプレビューダイアログ
    /// </summary>
    public interface IImportGerberPreviewDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
