/*
 * Write side of the library system attributes, with one setter per value, each taking the same
 * type as the matching reader property. The reader's IsLibVariationComponent and
 * IsLibUseBottomFootprint have no setter here, so those two flags cannot be changed through this
 * interface.
 */
using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface ILibrarySystemAttributeWriter
    {
        void SetIsLibNoMount(bool value);
        void SetIsLibOutputBom(bool value);
        void SetIsLibMecanismElement(bool value);
        void SetIsLibUnAnnotateReference(bool value);
        void SetLibElectricalPartType(ElectricalPartType.BitType value);
        void SetLibMountType(MountType.BitType value);
        void SetLibReference(string value);
        void SetLibValue(string value);
        void SetLibPCBFootprint(string value);
        void SetLibDigi_Key_Part_Number(string value);
        void SetLibChip1Stop_Part_Number(string value);
        void SetLibRS_Components_Part_Number(string value);
        void SetLibMouser_Part_Number(string value);
        void SetLibCoreStaff_Part_Number(string value); 
    }
}
