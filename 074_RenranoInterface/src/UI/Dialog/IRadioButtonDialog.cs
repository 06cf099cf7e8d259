/*
 * Disposable dialog contract exposing a get-only RadioButton and bool DoOk.
 */
using System;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IRadioButtonDialog : IDialog, IDisposable, IFactoryProduct
    {
        RadioButton RadioButton { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
