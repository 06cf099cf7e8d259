/*
 * Immutable project ID built from a CAD project ID alone.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmCadProjectId : ICpmProjectId
    {
        private readonly int _id;
        private readonly int _cad_project_id;

        public int Id => _id;
        public int CadProjectId => _cad_project_id;

        public CpmCadProjectId(int cad_project_id)
        {
            // Id is always -1 for this type; CpmCpmProjectId does the reverse and fixes
            // CadProjectId at -1.
            _id = -1;
            _cad_project_id = cad_project_id;
        }
    }
}
