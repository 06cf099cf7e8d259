/*
 * Disposable contract with write-only default parts file and name, DoOk, DoCancel, and
 * SelectedToPartsHeader returning a PartsBase.
 */
using System;
using Renrano.Data.Web;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlaceIpcFootPrintDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedDefaultPartsFile { set; }

        string SelectedDefaultPartsName { set; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();

        PartsBase SelectedToPartsHeader();
    }
}
