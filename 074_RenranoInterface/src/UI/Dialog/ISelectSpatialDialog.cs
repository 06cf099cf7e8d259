/*
 * Declares a disposable dialog that receives its choices through SetSelectItems and a message
 * through SetTopMessage. It returns one string in SelectedItem.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 面指定ダイアログのインターフェース
    /// </summary>
    public interface ISelectSpatialDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedItem { get; }

        bool DoCancel();

        void InitializeComponent();

        void SetSelectItems(IEnumerable<string> items);

        void SetTopMessage(string message);
    }
}
