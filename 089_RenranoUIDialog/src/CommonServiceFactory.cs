/*
 * Implements the common service factory; both project key overloads, by path or by numeric id,
 * return null.
 */
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog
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
