/*
 * Declares a disposable silk cut dialog. The drill and resist checks each carry a clearance as a
 * long, and flags choose the object kinds and removal. TargetLayers yields tuples of an enabled
 * flag, a layer ID, a name and side text.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISilkCutDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CheckDrill { get; }

        bool CheckResist { get; }

        long ClearanceDrill { get; }

        long ClearanceResist { get; }

        bool IsObjectBoth { get; }

        bool IsObjectBothTextCopy { get; }

        bool IsObjectLine { get; }

        bool IsRemoveObjects { get; }

        IEnumerable<(bool isLayerEnabled, int layerID, string layerName, string layerSideInfo)> TargetLayers { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
