/*
 * Like the PCB DXF import contract, but it has a CanExecuteOk flag in place of DoOk, and
 * GetFixObjects returns an array.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBImportStepDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        AbstractData[] GetFixObjects();

        bool GetIsOriginPlacement();

        void InitializeComponent();
    }
}
