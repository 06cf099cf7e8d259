/*
 * Pairs a CPM setting file's bytes with its setting info. Both properties can be replaced after
 * construction.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPMの設定ファイル
    /// </summary>
    public class ForceCpmSettingFile : IForceSettingFile
    {
        /// <summary>
        /// ファイルのバイナリ
        /// </summary>
        public byte[] Body { get; set; }

        /// <summary>
        /// CPMの設定ファイル情報
        /// </summary>
        public IForceSettingFileInfo Info { get; set; }

        public ForceCpmSettingFile(byte[] body, IForceSettingFileInfo info)
        {
            Body = body;
            Info = info;
        }
    }
}
