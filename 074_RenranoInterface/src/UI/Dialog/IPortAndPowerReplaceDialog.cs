/*
 * Disposable contract exposing get-only ReplaceSameForm and ReplaceSameNet flags and bool DoOk.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPortAndPowerReplaceDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool ReplaceSameForm { get; }

        bool ReplaceSameNet { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
