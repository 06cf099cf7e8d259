/*
 * Immutable project ID carrying both a project ID and a CAD project ID.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmProjectId : ICpmProjectId
    {
        private readonly int _id;
        private readonly int _cad_project_id;

        public int Id => _id;
        public int CadProjectId => _cad_project_id;

        public CpmProjectId(int project_id, int cad_project_id)
        {
            _id = project_id;
            _cad_project_id = cad_project_id;
        }

        //CPMProjectIdからCA(DProjectId) to CpmProjectIdのときのキャストコンストラクタ
        public CpmProjectId(ICpmProjectId project_id)
        {
            // Copies both values from any ICpmProjectId, such as CpmCadProjectId or
            // CpmCpmProjectId, so a -1 from either carries over; a null argument throws
            // NullReferenceException.
            _id = project_id.Id;
            _cad_project_id = project_id.CadProjectId;
        }
    }
}
