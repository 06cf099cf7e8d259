/*
 * Two-way conversion between a serialize schema and any class type.
 */
namespace Renrano.Data.Interface
{
    public interface ISchemaInnerConverter<T1, T2> : ISchemaConverter where T1 : ISerializeSchema where T2 : class
    {
        T1 Convert(T2 item);
        T2 Convert(T1 item);
    }
}
