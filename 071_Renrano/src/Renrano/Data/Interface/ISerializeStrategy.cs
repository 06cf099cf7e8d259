/*
 * Reads a DTO from a file info and writes a DTO back to one.
 */
namespace Renrano.Data.Interface
{
    public interface ISerializeStrategy
    {
        IDto Deserialize(IFileInfo file_info);
        IFileInfo Serialize(IDto dto);
    }
}
