/*
 * Holds the file ID and file name that describe a CAD export file. Unlike the file wrapper, both
 * properties stay publicly settable after construction.
 */
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM
{
    public class ForceCpmCadExportFileInfo : IForceCpmCadExportFileInfo
    {
        public IForceCpmFileId FileId { get; set; }
        public string FileName { get; set; }

        public ForceCpmCadExportFileInfo(IForceCpmFileId file_id, string file_name)
        {
            FileId = file_id;
            FileName = file_name;
        }
    }
}
