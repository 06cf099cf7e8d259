/*
 * Disposable pin placement contract with a get-only PointL Dxy, write-only default parts file and
 * name, DoOk and DoCancel.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlacePinDialog : IDialog, IDisposable, IFactoryProduct
    {
        PointL Dxy { get; }

        string SelectedDefaultPartsFile { set; }

        string SelectedDefaultPartsName { set; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
