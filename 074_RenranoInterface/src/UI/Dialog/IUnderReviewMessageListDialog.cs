/*
 * Declares a disposable dialog listing review messages. GetInCompleteUnderReviewMessageColomuns
 * returns the entries not yet complete as IGetableUnderReviewMessageColomun items.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// SCH登録確認ダイアログのインタフェース
    /// </summary>
    public interface IUnderReviewMessageListDialog : IDialog, IDisposable, IFactoryProduct
    {
        IEnumerable<IGetableUnderReviewMessageColomun> GetInCompleteUnderReviewMessageColomuns();

        void InitializeComponent();
    }
}
