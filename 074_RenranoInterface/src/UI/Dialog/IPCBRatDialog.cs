/*
 * Disposable dialog contract exposing a get-only Rat preview object and a read-write uint
 * SelectedNetColor.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBRatDialog : IDialog, IDisposable, IFactoryProduct
    {
        Rat PreviewObject { get; }

        uint SelectedNetColor { get; set; }

        void InitializeComponent();
    }
}
