/*
 * Enums name the service domains, the export file formats and the scope an export belongs to,
 * schematic or board.
 */
namespace Renrano.Soap.Force
{
    public enum Domain
    {
        CCM,
        CBM,
        CPM
    }

    public enum ExportFIleType
    {
        NetList,
        ReverseNetList,
        LTspiceNetList,
        BOM,
        TemplateBom,
        DXFAscii,
        DXFBinary,
        DWG,
        PDF,
        ODB,
        IPC2581B,
        NCDrill,
        RenranoDesignFile,
        PartCoordinate,
        PartPlace,
        DSN,
        IDF,
        STEP
    }

    public enum ExportFileScope
    {
        SCH,
        PCB
    }
}
