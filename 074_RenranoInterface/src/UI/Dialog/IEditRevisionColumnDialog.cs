/*
 * Declares a disposable dialog contract with a bool DoOk and no cancel member.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditRevisionColumnDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
    }
}
