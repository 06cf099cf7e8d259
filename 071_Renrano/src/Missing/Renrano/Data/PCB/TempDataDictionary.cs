namespace Renrano.Data.PCB
{
    /// <summary>
    /// The objects of a PCB that are shown while a command runs (previews, rubber bands) and are
    /// not part of the design: a data dictionary of their own, with the lookups of the design's,
    /// whose objects belong to the same data core.
    /// </summary>
    public class TempDataDictionary : DataDictionary
    {
    }
}
