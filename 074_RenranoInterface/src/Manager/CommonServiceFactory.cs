/*
 * Implements ICommonServiceFactory with two CreateProjectKey overloads, one taking a project path
 * and one a numeric project id; each returns null.
 */
using Renrano.Data.Interface;

namespace Renrano.Interface.Manager
{
    public class CommonServiceFactory : ICommonServiceFactory
    {
        public IProjectKey CreateProjectKey(string project_path)
        {
            return null;
        }

        public IProjectKey CreateProjectKey(int cpm_cad_project_id)
        {
            return null;
        }
    }
}
