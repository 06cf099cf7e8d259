/*
 * Contract for a BOM data item exposing string fields, nullable flags, an Index, a read-only
 * Count, and top and bottom max-height strings, plus attribute value lookup by index or by name.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface IBOMData : IFactoryProduct {
        string Chip1StopPartNumber { get; set; }

        string CoreStaffPartNumber { get; set; }

        int Count { get; }

        string DigiKeyPartNumber { get; set; }

        string ElectricalPartType { get; set; }

        int Index { get; set; }

        /// <summary>
        /// These bool? properties can also hold null, so readers must handle three states rather
        /// than two.
        /// </summary>
        bool? IsLocked { get; set; }

        bool? IsNoMount { get; set; }

        bool? IsOutputBom { get; set; }

        bool IsUcrOrCcm { get; set; }

        bool? IsUnAnnotateReference { get; set; }

        string Jumper { get; set; }

        string MaxHeightBottom { get; }

        string MaxHeightTop { get; }

        bool? MechanismElement { get; set; }

        string MountType { get; set; }

        string MouserPartNumber { get; set; }

        string PlacementSide { get; set; }

        string Reference { get; set; }

        /// <summary>
        /// The reference is also held as a string ReferenceFirstKey and an int ReferenceSecondKey.
        /// </summary>
        string ReferenceFirstKey { get; set; }

        int ReferenceSecondKey { get; set; }

        string RSComponentsPartNumber { get; set; }

        bool? UseBottomFootprint { get; set; }

        bool? VariationComponent { get; set; }

        string GetBomDataValue(int attribute_index);

        string GetBomDataValue(string attribute);
    }
}
