/*
 * Holds the file ID and file name of a CAD export; both come from the constructor and stay
 * publicly settable afterward.
 */
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmCadExportFileInfo : ICpmCadExportFileInfo
    {
        public ICpmFileId FileId { get; set; }
        public string FileName { get; set; }

        public CpmCadExportFileInfo(ICpmFileId file_id, string file_name)
        {
            FileId = file_id;
            FileName = file_name;
        }
    }
}
