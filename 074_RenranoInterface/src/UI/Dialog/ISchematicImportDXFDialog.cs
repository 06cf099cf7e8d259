/*
 * Disposable contract with the same members as IPCBImportDXFDialog: DoOk, GetFixObjects returning
 * an AbstractData list, and a bool origin-placement query.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISchematicImportDXFDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoOk();

        List<AbstractData> GetFixObjects();

        bool GetIsOriginPlacement();

        void InitializeComponent();
    }
}
