/*
 * Holds a setting file's ID and update time and implements the aliased setting file info
 * interface. CcmSettingFileDto fills one from its model's info.
 */
using System;
using LibForceSettingFileInfo = Renrano.Soap.Interface.IForceSettingFileInfo;

namespace Renrano.Data
{
    public class SettingFileInfo : LibForceSettingFileInfo
    {
        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
    }
}
