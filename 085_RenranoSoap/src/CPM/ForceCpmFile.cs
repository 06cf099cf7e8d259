/*
 * Pairs a CPM file's raw bytes with its file info. The class is partial, and both properties are
 * set only in the constructor.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPMファイルのバイナリ情報
    /// </summary>
    public partial class ForceCpmFile : IForceCpmFile
    {
        /// <summary>
        /// ファイルのバイナリ
        /// </summary>
        public byte[] Body { get; private set; }

        /// <summary>
        /// CPMのファイル情報
        /// </summary>
        public IForceCpmFileInfo Info { get; private set; }

        public ForceCpmFile(byte[] body, IForceCpmFileInfo info)
        {
            Body = body;
            Info = info;
        }
    }
}
