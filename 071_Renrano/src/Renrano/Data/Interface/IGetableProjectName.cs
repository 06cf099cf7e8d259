/*
 * Returns a project's name and its path.
 */
namespace Renrano.Data.Interface
{
    public interface IGetableProjectName
    {
        string GetProjectName();
        string GetProjectPath();
    }
}
