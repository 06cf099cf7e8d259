/*
 * Bundles a file handle with its export metadata; both are set once in the constructor and have no
 * public setter.
 */
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmExportFile : ICpmExportFile
    {
        public IFile File { get; private set; }
        public ICpmExportFileInfo Info { get; private set; }

        public CpmExportFile(IFile file, ICpmExportFileInfo info)
        {
            File = file;
            Info = info;
        }
    }
}
