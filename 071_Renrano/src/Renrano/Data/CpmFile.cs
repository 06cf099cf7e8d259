/*
 * Bundles a file handle with its file metadata; both are set in the constructor and are read-only
 * from outside.
 */
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmFile : ICpmFile
    {
        public IFile File { get; private set; }
        public ICpmFileInfo Info { get; private set; }

        public CpmFile(IFile file, ICpmFileInfo info)
        {
            File = file;
            Info = info;
        }
    }
}
