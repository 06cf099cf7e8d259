/*
 * Writer counterpart that adds setters for the PCB lock, reference-visibility and silk-visibility
 * flags.
 */
namespace Renrano.Data.Interface
{
    public interface IPcbLibrarySystemAttributeWriter : ILibrarySystemAttributeWriter
    {
        void SetIsLibLocked(bool value);
        void SetIsLibVisibleReference(bool value);
        void SetIsLibVisibleSilk(bool value);
    }
}
