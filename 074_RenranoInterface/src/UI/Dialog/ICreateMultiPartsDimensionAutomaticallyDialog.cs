/*
 * Declares a dialog contract that is also an IDialog and IFactoryProduct, for dimensions across
 * several parts. Unlike the single-footprint dialog, its first pad and pad pairs are read-only.
 * IsAssemblyAreaEmpty takes the place of a settable area list.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
    public interface ICreateMultiPartsDimensionAutomaticallyDialog : IDialog ,IFactoryProduct
    {
        Data.Serialize.Config.CreateMultiPartsDimensionAutomaticallyDialogConfig Config { get;}
        Pair<PadStack, PadStack> DistancePads { get; }
        PadStack FirstPad { get; }
        bool IsAssemblyAreaEmpty { get; }
        Pair<PadStack, PadStack> OppositDistancePads { get; }
        Pair<PadStack, PadStack> TotalDistancePads { get; }
        /// <summary>
        /// Returns results grouped in a dictionary keyed by int. The overload below takes one
        /// AbstractData and returns a plain list instead.
        /// </summary>
        Dictionary<int, List<AbstractDimension>> CreateDimensions();
        List<AbstractDimension> CreateDimensions(AbstractData obj);
        /// <summary>
        /// Takes an int id and six pad pairs: bottom and left distance, then a total and an
        /// opposite pair for width and again for height.
        /// </summary>
        void CreateMultiPartsDimension(IPCBDataCore window, int id, PadStack firstPad, Pair<PadStack, PadStack> bottomDistancePads, Pair<PadStack, PadStack> leftDistancePads, Pair<PadStack, PadStack> totalDistanceWidthPads, Pair<PadStack, PadStack> oppositDistanceWidthPads, Pair<PadStack, PadStack> totalDistanceHeightPads, Pair<PadStack, PadStack> oppositDistanceHeightPads);
        /// <summary>
        /// Works from a list of AbstractData against the same IPCBDataCore window instead of
        /// explicit pads.
        /// </summary>
        void CreateMultiPartsDimension(IPCBDataCore window, List<AbstractData> objectList);
        void InitializeComponent();
        bool isNoDimensions();
    }
}
