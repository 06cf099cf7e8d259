/*
 * Declares what a via-stack edit dialog exposes to callers. Sizes, solder offsets, tolerances,
 * layer range, net and pad names, position, and chain and hide flags can be read and written.
 * CurrentUnit, the Enable flags, MaxAdditionalSize and a ViaStack PreviewObject can only be read.
 * Because it extends IDisposable, whoever holds an instance should dispose it when done.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Wpf;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBEditViaStackDialog : IDialog, IDisposable, IFactoryProduct
    {
        long BottomDiameter { get; set; }

        long BottomSolderOffset { get; set; }

        string CurrentUnit { get; }

        long DrillDiameter { get; set; }

        /// <summary>
        /// The Enable flags have no setters, so callers can read which inputs are enabled but
        /// cannot change them through this contract.
        /// </summary>
        bool EnableBottomDiameter { get; }

        bool EnableBottomSolderCheck { get; }

        bool EnableBottomSolderValue { get; }

        bool EnableChain { get; }

        bool EnableInnerDiameter { get; }

        bool EnableTopDiameter { get; }

        bool EnableTopSolderCheck { get; }

        bool EnableTopSolderValue { get; }
        
        int EndLayer { get; set; }

        bool HideKeep { get; set; }

        bool HideNetName { get; set; }

        long InnerDiameter { get; set; }

        bool IsChained { get; set; }

        bool KeepAliveUnderUnconnection { get; set; }

        /// <summary>
        /// Nullable, unlike the long minimum sizes, so callers must handle a missing maximum.
        /// </summary>
        decimal? MaxAdditionalSize { get; }

        long MinBottomAdditionalSize { get; set; }

        long MinTopAdditionalSize { get; set; }

        long MinusTolerance { get; set; }

        string NetName { get; set; }

        string PadName { get; set; }

        long PlusTolerance { get; set; }

        long PointX { get; set; }

        long PointY { get; set; }

        ViaStack PreviewObject { get; }

        bool RefusingTearDrop { get; set; }

        int StartLayer { get; set; }

        long TopDiameter { get; set; }

        long TopSolderOffset { get; set; }

        bool UseBottomSolder { get; set; }

        bool UseTopSolder { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
