using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using System;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPMのファイル情報(設定)
    /// </summary>
    public class ForceCpmSettingFileInfo : IForceSettingFileInfo
    {
        /// <summary>
        /// 最終更新時刻
        /// </summary>
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// 設定本体のid
        /// </summary>
        public int ID { get; set; }
    }
}
