/*
 * Serialized schema that carries a settable integer version.
 */
namespace Renrano.Data.Interface
{
    public interface ISerializeSchema
    {
        int Version { get; set; }
    }
}
