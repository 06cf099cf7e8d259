/*
 * Dialog contract for reference annotation settings: direction and layer-direction enums, an
 * AssignedReference string with an IsTargetReferenceAssigned flag, start index and increment, a
 * long RangeX and RangeY, a target index, and read-only target and IsSch flags.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog {
    public interface IAnnotateReferenceDialog : IDialog, IFactoryProduct {
        AnnotateReferenceDirection AnnotateReferenceDirection { get; set; }

        AnnotateReferenceLayerDirection AnnotateReferenceLayerDirection { get; set; }

        string AssignedReference { get; set; }

        string CurrentUnit { get; }

        AnnotateReferenceDialogConfig DialogConfig { get; }

        /// <summary>
        /// Maps AnnotateReferenceDirection values to string keys; looking up a direction with no
        /// entry through the indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<AnnotateReferenceDirection, string> DirectionIconKeys { get; }

        int IncrementValue { get; set; }

        bool IsSch { get; }

        bool IsTargetReferenceAssigned { get; set; }

        bool IsTargetSelectedLibrary { get; }

        bool IsTargetSheet { get; }

        long RangeX { get; set; }

        long RangeY { get; set; }

        int ReferenceStartIndex { get; set; }

        int TargetSelectedIndex { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
