/*
 * Declares a disposable dialog contract with a bool-returning DoOk and InitializeComponent.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 出力レイヤー設定ダイアログ
    /// </summary>
    public interface IExportLayerSettingDialog : IDialog, IDisposable,IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
    }
}
