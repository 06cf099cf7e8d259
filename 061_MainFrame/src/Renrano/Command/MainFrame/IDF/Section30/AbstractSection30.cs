using Renrano.Interface.Manager;
using System.Collections.Generic;
using System.IO;

namespace Renrano.Command.MainFrame.IDF.Section30
{
    /// <summary>
    /// IDF Section3.0の抽象クラス
    /// </summary>
    public abstract class AbstractSection30
    {
        /// <summary>
        /// このセクションを識別するキー文字列
        /// </summary>
        public abstract string SectionKey { get; }

        /// <summary>
        /// idfファイルの読み込み
        /// </summary>
        /// <param name="window"></param>
        /// <param name="param"></param>
        /// <param name="elec_comp_list"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        public abstract bool ViewerRead(IPCBDataCore window, StreamReader reader, IDFParameter param, List<Data.PCB.FootPrint> elec_comp_list);

        /// <summary>
        /// ストリームリーダーによる読み込み
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public abstract bool Read(IPCBDataCore window, StreamReader reader, IDFParameter param);

        /// <summary>
        /// ストリームライターによる書き込み
        /// </summary>
        /// <param name="objects"></param>
        /// <param name="writer"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public abstract bool Write(Data.PCB.PCBObjects objects, StreamWriter writer, IDFParameter param);
    }
}
