namespace Renrano.Converter.Sch.CR5000
{
    /// <summary>
    /// The program family that wrote a CR5000 schematic file, read from the PROGRAM entry of its STATUS.
    /// </summary>
    public enum FormatType
    {
        MENTER,
        INTEL,
        OTHER,
    }

    /// <summary>
    /// The STATUS of a CR5000 schematic file as the sheet and instance builders read it.
    /// </summary>
    public interface IStatus
    {
        FormatType Format { get; }
    }
}
