namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// Schema version numbers that the converters of this namespace register under and stamp into
    /// the records they write.
    /// </summary>
    public static class Version
    {
        /// <summary>Schema version 1.</summary>
        public const int VERSION_1 = 1;
    }
}
