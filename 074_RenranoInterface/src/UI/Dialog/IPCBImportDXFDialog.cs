/*
 * Disposable DXF import dialog contract with DoOk, GetFixObjects returning a List of AbstractData,
 * and a bool origin-placement query.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBImportDXFDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoOk();

        List<AbstractData> GetFixObjects();

        bool GetIsOriginPlacement();

        void InitializeComponent();
    }
}
