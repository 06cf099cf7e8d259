/*
 * Gives a library editor document a read-only ParentWindow of type IRenranoWindow.
 */
using Renrano.Interface.UI.Window;

namespace Renrano.Interface.UI.Document
{
    public interface ILibraryEditerDocument
    {
        IRenranoWindow ParentWindow { get; }
    }
}
