/*
 * Reads and writes the IDF .HEADER section through a singleton that Instance creates on first use.
 * Reading requires the first body line to start with BOARD_FILE and version 3.0. It stores the
 * units from the second line in param, where the other sections take them for their unit
 * conversions, and ignores further lines up to .END_HEADER; the viewer path reads the same way.
 * Writing emits the key, a line of resource strings with the value of Section30Def.GetDateTime(),
 * a line with the quoted document path and the units, and the end marker.
 */
using System.Collections.Generic;
using System.IO;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.MainFrame.IDF.Section30
{
    /// <summary>
    ///     ヘッダー情報　.(HEADER)
    /// </summary>
    public class HeaderSection : AbstractSection30
    {
        #region シングルト

        private static HeaderSection _instance;

        #endregion

        #region インスタンス

        /// <summary>
        ///     シングルトン インスタンスを取得する。
        /// </summary>
        public static HeaderSection Instance
        {
            get { return _instance ?? (_instance = new HeaderSection()); }
        }

        #endregion

        private string _sectionKey = ".HEADER";

        private HeaderSection()
        {
        }

        /// <summary>
        ///     セクション記号
        /// </summary>
        public override string SectionKey => _sectionKey;

        /// <summary>
        /// ビューワでの読み込み
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <param name="elec_comp_list"></param>
        /// <returns></returns>
        public override bool ViewerRead(IPCBDataCore window, StreamReader reader, IDFParameter param,
            List<FootPrint> elec_comp_list)
        {
            // The viewer read is the plain header read, so it can also return false on a wrong
            // first line.
            return Read(window, reader, param);
        }

        /// <summary>
        ///     セクション読み込み .(HEADER)
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Read(IPCBDataCore window, StreamReader reader, IDFParameter param)
        {
            // ST counts body lines; only the first two are interpreted.
            for (int ST = 1; ; ST++)
            {
                string tmpLine = reader.ReadLine();

                if (tmpLine == ".END_HEADER")
                    break;

                List<string> items = IDFUtility.IdfFilesplit(tmpLine);

                if (ST == 1)
                {
                    // Returning false on a wrong first line leaves the reader inside the header,
                    // before .END_HEADER.
                    if (items[0].ToUpper() != "BOARD_FILE")
                        return false;

                    if (items[1].ToUpper() != "3.0")
                        return false;

                    continue;
                }
                else if (ST == 2)
                {
                    // Units come from the second field of the second line, upper-cased.
                    param.Units = (items[1].ToUpper());
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        ///     セクション書き込み. (HEADER)
        /// </summary>
        /// <param name="objects"></param>
        /// <param name="writer"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Write(PCBObjects objects, StreamWriter writer, IDFParameter param)
        {
            writer.WriteLine(SectionKey);
            // Resource strings 31221, 31200 and 31204, the GetDateTime value and resource string
            // 31185 are written on one line, separated by spaces.
            writer.Write(ResourceStrings.LookupString(31221));
            writer.Write(" ");
            writer.Write(ResourceStrings.LookupString(31200));
            writer.Write(" ");
            writer.Write(ResourceStrings.LookupString(31204));
            writer.Write(" ");
            writer.Write(Section30Def.GetDateTime());
            writer.Write(" ");
            writer.Write(ResourceStrings.LookupString(31185));
            writer.Write(writer.NewLine);
            writer.Write("\"");
            // The document path is written in quotes with the units after it, the same param.Units
            // value that scales numbers in the other sections.
            writer.Write(objects.BelongDataCore.DocumentPath);
            writer.Write("\"");
            writer.Write(" ");
            writer.Write(param.Units);
            writer.Write(writer.NewLine);
            writer.WriteLine(".END_HEADER");
            return true;
        }
    }
}
