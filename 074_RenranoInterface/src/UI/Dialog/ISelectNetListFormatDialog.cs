/*
 * Declares a disposable dialog for choosing a netlist format. The choice comes back as three
 * strings: SelectedFormat, SelectedPartsAttribute and SelectedValueAttribute. CanExecuteOk is
 * read-only, so only the implementation decides it.
 */
using System;
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ネットリストの書式を選択するダイアログ
    /// </summary>
    public interface ISelectNetListFormatDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        /// <summary>
        /// 選択中の書式
        /// </summary>
        string SelectedFormat { get; }

        string SelectedPartsAttribute { get; }

        string SelectedValueAttribute { get; }

        /// <summary>
        /// OKボタンが押された時のメソッド
        /// </summary>
        bool DoOk();

        void InitializeComponent();
    }
}
