/*
 * Immutable project ID built from a project ID alone.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmCpmProjectId : ICpmProjectId
    {
        private readonly int _id;
        private readonly int _cad_project_id;

        public int Id => _id;
        public int CadProjectId => _cad_project_id;

        public CpmCpmProjectId(int cpm_project_id)
        {
            _id = cpm_project_id;
            // CadProjectId is always -1 for this type, mirroring CpmCadProjectId, which fixes Id
            // at -1 instead.
            _cad_project_id = -1;
        }
    }
}
