/*
 * Pad-stack dialog contract. Drill sizes, drill type, tolerances, plating and the hide flags can
 * be read and written. State such as IsMulti, IsPlaceMode, Dxy, the PadStack PreviewObject and a
 * PinDialogConfig can only be read. CreateFilter hands back a Predicate over objects. Refresh has
 * a plain form and a form taking a fit flag, and RefreshView is a separate call.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBPadStackDialog2 : IDialog, IDisposable, IFactoryProduct
    {
        string CurrentUnit { get; }

        /// <summary>
        /// A get-only StateCondition rather than a bool with a setter, so callers must work through
        /// that object's own members to change it.
        /// </summary>
        StateCondition<bool> DisableRefresh { get; }

        long DrillDiameter { get; set; }

        long DrillDiameterY { get; set; }

        bool DrillIsMultiParam { get; }

        PCBItemType DrillType { get; set; }

        PointL Dxy { get; }

        bool HideMultiPlace { get; set; }

        bool HideNetName { get; set; }

        bool HidePadAngle { get; set; }

        bool HidePadNo { get; set; }

        bool HidePadNoIncriment { get; set; }

        bool HidePoint { get; set; }

        bool IsChip { get; set; }

        bool IsFootprintPad { get; set; }

        bool IsMulti { get; }

        bool IsMultiArrange { get; set; }

        bool IsPlaceMode { get; }

        long MinusTolerance { get; set; }

        bool Plated { get; set; }

        long PlusTolerance { get; set; }

        PadStack PreviewObject { get; }

        bool ShowAllLayers { get; set; }

        PinDialogConfig WindowConfig { get; }

        Predicate<object> CreateFilter();

        bool DoOk();

        void InitializeComponent();

        void Refresh();

        void Refresh(bool fit);

        void RefreshView();
    }
}
