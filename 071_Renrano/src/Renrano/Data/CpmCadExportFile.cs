/*
 * Bundles a file handle with its CAD export metadata; both are set once in the constructor and
 * have no public setter.
 */
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmCadExportFile : ICpmCadExportFile
    {
        public IFile File { get; private set; }
        public ICpmCadExportFileInfo Info { get; private set; }

        public CpmCadExportFile(IFile file, ICpmCadExportFileInfo info)
        {
            File = file;
            Info = info;
        }
    }
}
