/*
 * Pairs a file handle with its metadata, an update timestamp and integer ID that can be set after
 * construction or together in the two-argument constructor.
 */
using System;
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CcmSettingFile : ICcmSettingFile
    {
        public IFile File { get; private set; }
        public ICcmSettingFileInfo Info { get; private set; }

        public CcmSettingFile(IFile file, ICcmSettingFileInfo info)
        {
            File = file;
            Info = info;
        }
    }


    public class CcmSettingFileInfo : ICcmSettingFileInfo
    {
        public DateTime UpdatedAt { get; set; }
        public int ID { get; set; }

        /// <summary>
        /// Leaves UpdatedAt at DateTime.MinValue and ID at zero.
        /// </summary>
        public CcmSettingFileInfo()
        {

        }

        public CcmSettingFileInfo(DateTime updated_at, int id)
        {
            UpdatedAt = updated_at;
            ID = id;
        }
    }
}
