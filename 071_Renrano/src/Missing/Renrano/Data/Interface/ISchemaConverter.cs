namespace Renrano.Data.Interface
{
    /// <summary>
    /// Marks a schema converter; QMessagePackMetadata finds the converters by this type.
    /// </summary>
    public interface ISchemaConverter
    {
    }
}
