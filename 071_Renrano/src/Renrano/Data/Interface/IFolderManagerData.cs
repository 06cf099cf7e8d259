/*
 * Folder with a settable name and a settable parent project.
 */
namespace Renrano.Data.Interface
{
    public interface IFolderManagerData
    {
        IProjectManagerData ParentProject { get; set; }
        string Name { get; set; }
    }
}
