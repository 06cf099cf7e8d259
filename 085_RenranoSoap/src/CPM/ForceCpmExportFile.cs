/*
 * Pairs an exported file's bytes with its export info, which gives the download path and type.
 * Unlike the CAD export wrapper, both properties can be replaced after construction.
 */
using Renrano.Soap.Account;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// エクスポートファイルのバイナリ情報
    /// </summary>
    public class ForceCpmExportFile : IForceExportFile
    {
        /// <summary>
        /// ファイルのバイナリ
        /// </summary>
        public byte[] Body { get; set; }

        /// <summary>
        /// エクスポートファイル情報
        /// </summary>
        public IForceExportFileInfo Info { get; set; }

        public ForceCpmExportFile(byte[] body, IForceExportFileInfo info)
        {
            Body = body;
            Info = info;
        }
    }
}
