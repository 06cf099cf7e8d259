namespace Renrano.CalleNix.Shared.Enums
{
    /// <summary>
    /// The STEP application protocols the exporter can write; SchemaLoader maps each to its schema
    /// name and EXPRESS file.
    /// </summary>
    public enum SupportedStepSchemaType
    {
        AP203,
        AP214,
        AP242,
    }
}
