/*
 * A library ID with a readable and settable reference string.
 */
namespace Renrano.Data.Interface
{
    public interface ILibraryReference
    {
        int LibID { get; }

        string LibReference { get; set; }
    }
}
