/*
 * Pairs a project id with its CAD project id and converts the pair into file ids. Both conversions
 * use CadProjectId, not Id, and ToFileId pairs it with the default ForceCpmFileType value.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM
{
    public class ForceCpmProjectId 
        : IForceCpmProjectId
    {
        readonly int _id;
        public int Id { get { return _id; } }
        readonly int _cad_project_id;
        public int CadProjectId { get { return _cad_project_id; } }

        public ForceCpmProjectId(int project_id, int cad_project_id)
        {
            this._id = project_id;
            this._cad_project_id = cad_project_id;
        }

        public IForceCpmCadProjectFileId ToCadProjectFileId() { return new ForceCpmCadProjectFileId(CadProjectId); }
        public IForceCpmFileId ToFileId() { return new ForceCpmFileId(default(ForceCpmFileType), CadProjectId); }
    }
}
