/*
 * Declares a disposable dialog contract that exposes its IExtractObjectsSettingViewModel
 * read-only, with bool OK and cancel actions.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品抽出設定ダイアログ
    /// </summary>
    public interface IExtractObjectsSettingDialog : IDialog, IDisposable,IFactoryProduct
    {
        IExtractObjectsSettingViewModel ViewModel { get; }

        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
