/*
 * Adds to IAnySelectionDialog a SelectedDataCores call returning an IEnumerable of IDataCore.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISchematicSheetSelectionDialog : IAnySelectionDialog, IDialog, IDisposable, IFactoryProduct
    {
        IEnumerable<IDataCore> SelectedDataCores();
    }
}
