/*
 * Library attribute reader extended with PCB lock, reference-visibility and silk-visibility flags.
 */
namespace Renrano.Data.Interface
{
    public interface IPcbLibrarySystemAttributeReader : ILibrarySystemAttributeReader
    {
        bool IsLibLocked { get; }
        bool IsLibVisibleReference { get; }
        bool IsLibVisibleSilk { get; }
    }
}
