/*
 * Reports a schema type and a serialize strategy type.
 */
namespace Renrano.Data.Interface
{
    public interface ISchemaTypeProvider
    {
        SchemaType SchemaType { get; }

        SerializeStrategyType SerializeType { get; }
    }
}
