/*
 * Declares a message dialog that adds only component initialization.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    public interface INetChangerMsgDialog : IDialog, IDisposable, IFactoryProduct
    {
        void InitializeComponent();
    }
}
