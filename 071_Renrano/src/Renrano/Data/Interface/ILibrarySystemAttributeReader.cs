/*
 * Read-only system attributes of a library, grouped as the comments show. They are boolean flags,
 * two enum BitType values for electrical part type and mount type, and string values: the
 * reference, the value, the PCB footprint and several supplier part numbers.
 */
using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface ILibrarySystemAttributeReader
    {
        // CheckBox
        bool IsLibNoMount { get; }
        bool IsLibOutputBom { get; }
        bool IsLibMecanismElement { get; }
        bool IsLibUnAnnotateReference { get; }
        bool IsLibVariationComponent { get; }
        bool IsLibUseBottomFootprint { get; }

        // ComboBox
        ElectricalPartType.BitType LibElectricalPartType { get; }
        MountType.BitType LibMountType { get; }

        // TextBox
        // シンボル属性しか
        string LibReference { get; } // нельзя редактировать с помошью свойств

        // ライブラリ属性はここから
        string LibValue { get; }
        string LibPCBFootprint { get; }
        string LibDigi_Key_Part_Number { get; }
        string LibChip1Stop_Part_Number { get; }
        string LibRS_Components_Part_Number { get; }
        string LibMouser_Part_Number { get; }
        string LibCoreStaff_Part_Number { get; }
    }
}
