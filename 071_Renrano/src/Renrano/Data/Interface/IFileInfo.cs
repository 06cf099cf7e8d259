/*
 * File description: payload, file type and version, schema type and version.
 */
namespace Renrano.Data.Interface
{
    public interface IFileInfo
    {
        IPayload Payload { get; }
        FenvoDexileType FileType { get; }
        int FileVersion { get; }
        SchemaType SchemaType { get; }
        int SchemaVersion { get; }
    }
}
