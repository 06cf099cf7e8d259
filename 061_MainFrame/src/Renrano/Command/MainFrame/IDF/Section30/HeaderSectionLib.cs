using Renrano.Command.MainFrame.IDF.Section30;
using Renrano.Interface.Manager;
using System.Collections.Generic;
using System.IO;

namespace Renrano.Command.MainFrame.IDF.Section30
{
    /// <summary>
    /// Section30:ヘッダー情報セクションを操作するクラス
    /// </summary>
    public class HeaderSectionLib : AbstractSection30
    {
        //Singletonの記述"instance" は、HeaderSectionLibを扱う何処からでも呼び出せばインスタンスが取れる
        private static HeaderSectionLib instance;

        /// <summary>
        /// Section30用:HEADERセクションKey
        /// </summary>
        private string P0000_SectionKey = ".HEADER";

        /// <summary>
        /// シングルトンの記述。privateコンストラクタでインスタンスを作成させない
        /// </summary>
        private HeaderSectionLib()
        {

        }

        /// <summary>
        /// シングルトンのインスタンス
        /// </summary>
        public static HeaderSectionLib Instance
        {
            get
            {
                // Lazy creation with no lock, so two threads hitting the first call together could
                // each build an instance; the class holds no per-call state beyond the key.
                if (instance == null)
                {
                    instance = new HeaderSectionLib();
                }
                return instance;
            }
        }

        /// <summary>
        /// Section30のセクションKey: HeaderまたはBoardなど
        /// </summary>
        public override string SectionKey
        {
            get { return P0000_SectionKey; }
        }

        /// <summary>
        /// IDFファイルを開く場合、これから各セクションを読んでいくと思うが、HeaderセクションはViewerの場合はReadをしない
        /// フォーマットチェックのみ
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <param name="elec_comp_list"></param>
        /// <returns></returns>
        public override bool ViewerRead(IPCBDataCore window, StreamReader reader, IDFParameter param,List<Renrano.Data.PCB.FootPrint> elec_comp_list)
        {
            // The viewer path does the same format check as Read; the element list is never
            // touched by the header section.
            return Read(window, reader, param);
        }


        /// <summary>
        /// Headerセクションのフォーマットチェック
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Read(IPCBDataCore window, StreamReader reader, IDFParameter param)
        {
            // Counts lines read since the section start; only line 1 (the LIBRARY_FILE record) is
            // validated.
            int moji_count = 0;
            // Runs until the end marker; if the stream ends first ReadLine returns null and the
            // split below receives null.
            while (true)
            {
                //１行読み込み
                string strbuf = reader.ReadLine();
                moji_count++;

                if (strbuf == Section30Def.S_HEAD_ED)
                {
                    break;
                }

                //分解して、項目数で振り分ける
                List<string> file_word = IDFUtility.IdfFilesplit(strbuf);

                // Word 0 is the file type and word 1 the IDF version, as the board header reads
                // them.
                if (moji_count == 1)
                {
                    if (file_word[1].ToUpper() != Section30Def.V_IDF_VERSION)
                    {// 解析不可能
                        return false;
                    }

                    if (file_word[0].ToUpper() != Section30Def.V_LIBRARY_FILE)
                    {// 解析不可能
                        return false;
                    }
                }
            }

            // Lines after the first are read and discarded until the end marker.
            return true;
        }

        /// <summary>
        /// Headerセクションを書き込む
        /// </summary>
        public override bool Write(Renrano.Data.PCB.PCBObjects objects, StreamWriter writer, IDFParameter param)
        {

            // Emits a three-line block: start marker, one record line, end marker.
            writer.WriteLine(Section30Def.S_HEAD_ST);
            writer.Write(Section30Def.V_LIBRARY_FILE);
            writer.Write(Section30Def.U_SPACE);
            writer.Write(Section30Def.V_IDF_VERSION);
            writer.Write(Section30Def.U_SPACE);
            writer.Write(Section30Def.V_SOURCE_SYSTEM);
            writer.Write(Section30Def.U_SPACE);
            // The timestamp contains a space, so readers splitting on spaces see date and time as
            // two words.
            writer.Write(Section30Def.GetDateTime());
            writer.Write(Section30Def.U_SPACE);
            writer.Write(Section30Def.V_LIBRARY_FILE_VERSION);
            // Uses the writer's own newline setting so the record line ends the same way as the
            // WriteLine calls around it.
            writer.Write(writer.NewLine);
            writer.WriteLine(Section30Def.S_HEAD_ED);

            return true;
        }
    }
}
