/*
 * Declares a dialog contract that is also an IDialog and IFactoryProduct. It is used to build
 * dimensions. Callers set the assembly-area list and the first pad, and read a config and three
 * PadStack pairs. CreateDimensions returns a List of AbstractDimension, and isNoDimensions reports
 * a bool.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog
{
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
    public interface ICreateFootPrintDimensionAutomaticallyDialog : IDialog, IFactoryProduct
    {
        List<AbstractData> AssemblyArea { get; set; }
        Data.Serialize.Config.CreateDimensionAutomaticallyDialogConfig Config { get; }
        Pair<PadStack, PadStack> DistancePads { get; }
        PadStack FirstPad { get; set; }

        Pair<PadStack, PadStack> OppositDistancePads { get;}

        Pair<PadStack, PadStack> TotalDistancePads { get; }

        List<AbstractDimension> CreateDimensions();
        void InitializeComponent();
        bool isNoDimensions();

    }
}
