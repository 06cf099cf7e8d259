/*
 * Creates an IProjectKey from either a project path string or an int id.
 */
namespace Renrano.Interface.Manager
{
    public interface ICommonServiceFactory
    {
        IProjectKey CreateProjectKey(string project_path);
        IProjectKey CreateProjectKey(int cpm_cad_project_id);
    }
}
