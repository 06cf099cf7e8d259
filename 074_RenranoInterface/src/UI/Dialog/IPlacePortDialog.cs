/*
 * Disposable port placement contract with a read-write alignment and long X and Y position for the
 * port name. It also has write-only default parts file and name, DoOk and DoCancel.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlacePortDialog : IDialog, IDisposable, IFactoryProduct
    {
        Align PortNameAlign { get; set; }

        long PortNamePosX { get; set; }

        long PortNamePosY { get; set; }

        string SelectedDefaultPartsFile { set; }

        string SelectedDefaultPartsName { set; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
