/*
 * Bundles a file handle with setting metadata whose info type has no members; both are set in the
 * constructor and are read-only from outside.
 */
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmSettingFileInfo : ICpmSettingFileInfo
    {

    }

    public class CpmSettingFile : ICpmSettingFile
    {
        public IFile File { get; private set; }
        public ICpmSettingFileInfo Info { get; private set; }

        public CpmSettingFile(IFile file, ICpmSettingFileInfo info)
        {
            File = file;
            Info = info;
        }
    }
}
