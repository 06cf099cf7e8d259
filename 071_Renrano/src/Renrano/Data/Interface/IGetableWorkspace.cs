/*
 * Returns a workspace's ID string and its label string.
 */
namespace Renrano.Data.Interface
{
    public interface IGetableWorkspace
    {
        string GetWorkspaceID();
        string GetWorkspaceLabel();
    }
}
