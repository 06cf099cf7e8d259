/*
 * Typed two-way conversion between a serialize schema and a DTO.
 */
namespace Renrano.Data.Interface
{
    public interface ISchemaConverter<T1, T2> : ISchemaConverter where T1 : ISerializeSchema where T2 : IDto
    {
        T1 Convert(T2 item);
        T2 Convert(T1 item);
    }
}
