namespace Renrano.QualenixDrawings.DxfConverter.Enums
{
    /// <summary>
    /// Kind of design document a drawing is written from or read into: the writer draws a schematic, a
    /// circuit board or Gerber data; the reader fills schematic or board dictionaries.
    /// </summary>
    public enum OdDocumentType
    {
        SCH,
        PCB,
        GERBER,
        // Names the import dialogs and the Gerber export command use for the same kinds.
        Schematic = SCH,
        OdPcb = PCB,
        Gerber = GERBER,
    }
}

namespace Renrano.QualenixDrawings.DxfConverter
{
    /// <summary>
    /// Source unit of a drawing read in; OdUtility.UnitConv scales lengths from it.
    /// </summary>
    public enum OdUtilUnitType
    {
        mm,
        mil,
        inch,
        cm,
        m,
    }

    /// <summary>
    /// Which conversion OdUtility.UnitConv applies to a value.
    /// </summary>
    public enum OdUtilUnitConvKind
    {
        ConvMm,
        ConvDegree,
        ConvRadian,
        ConvPt,
        ConvDegree2Radian,
        ConvRadian2Degree,
    }
}
