/*
 * Holds a settable pair of update time and file id that is exposed through the
 * IForceSettingFileInfo interface.
 */
using System;

namespace Renrano.Soap.CCM
{
    /// <summary>CCM2設定ファイル情報</summary>
    public class Ccm2SettingFileInfo : Soap.Interface.IForceSettingFileInfo
    {
        /// <summary>最終更新日時</summary>
        public DateTime UpdatedAt { get; set; }

        /// <summary><see cref="Ccm2SettingFile.File_"/>に含まれるファイルと照らし合わせて取得すべきファイルのファイルID</summary>
        public int ID { get; set; }

        /// <summary>CCM2設定ファイル情報</summary>
        /// <param name="updated_at">最終更新日時</param>
        /// <param name="id">ファイルID</param>
        public Ccm2SettingFileInfo(DateTime updated_at, int id)
        {
            UpdatedAt = updated_at;
            ID = id;
        }
    }
}
