/*
 * Pairs a CAD export file's raw bytes with its descriptive info. Both are set once in the
 * constructor and stay read-only from outside the class.
 */
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPM CADエクスポートファイルのバイナリ情報
    /// </summary>
    public class ForceCpmCadExportFile : IForceCpmCadExportFile
    {
        /// <summary>
        /// ファイルのバイナリ
        /// </summary>
        public byte[] Body { get; private set; }

        /// <summary>
        /// CADのエクスポートファイル情報
        /// </summary>
        public IForceCpmCadExportFileInfo Info { get; private set; }

        public ForceCpmCadExportFile(byte[] body, IForceCpmCadExportFileInfo info)
        {
            Body = body;
            Info = info;
        }
    }
}
