/*
 * Read-only footprint preview data: name, path string and IsIPC flag.
 */
namespace Renrano.Data.Interface
{
    public interface IFootprintPreviewInfo
    {
        string FootprintName { get; }
        string Path { get; }
        bool IsIPC { get; }
    }
}
