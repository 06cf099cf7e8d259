/*
 * Disposable contract with write-only setters for the default parts file and name, and bool DoOk
 * and DoCancel.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlacePowerPinDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedDefaultPartsFile { set; }

        string SelectedDefaultPartsName { set; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
