/*
 * Read and write contracts for attributes chosen by DefinitionedAttribute: reading gives a name
 * and value pair or just the value, and writing sets a string value.
 */
using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface IDefinitiondAttribute
    {
        string Name { get; }
        string Value { get; }
    }

    public interface IDefinitiondAttributeReader
    {
        IDefinitiondAttribute GetAttribute(DefinitionedAttribute attr);
        string GetAttributeValue(DefinitionedAttribute attr);
    }

    public interface IDefinitiondAttributeWriter
    {
        void SetAttribute(DefinitionedAttribute attr, string value);
    }
}
