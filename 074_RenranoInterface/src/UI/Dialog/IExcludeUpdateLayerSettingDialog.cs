/*
 * Declares a disposable dialog contract with a bool-returning DoOk and InitializeComponent, and no
 * cancel member.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 更新レイヤー対象外設定ダイアログ
    /// </summary>
    public interface IExcludeUpdateLayerSettingDialog : IDialog, IDisposable,IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
    }
}
