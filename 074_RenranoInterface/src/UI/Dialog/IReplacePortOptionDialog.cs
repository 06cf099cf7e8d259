/*
 * Disposable contract with DoOk and DoCancel, plus GetKeepIOType and GetKeepPortLength, each
 * returning a bool.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IReplacePortOptionDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        bool GetKeepIOType();

        bool GetKeepPortLength();

        void InitializeComponent();
    }
}
