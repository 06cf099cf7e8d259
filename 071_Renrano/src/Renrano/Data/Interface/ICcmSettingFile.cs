/*
 * Pairs a file's bytes with its info: a settable update time and a settable integer ID.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface ICcmSettingFile
    {
        IFile File { get; }
        ICcmSettingFileInfo Info { get; }
    }

    public interface ICcmSettingFileInfo
    {
        DateTime UpdatedAt { get; set; }

        int ID { get; set; }
    }
}
