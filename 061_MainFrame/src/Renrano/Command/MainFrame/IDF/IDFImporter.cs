/*
 * Imports an IDF 3.0 board file and its companion library file into a PCB editor, either as
 * editable data or in a viewer mode that fills a footprint list. Execute locates the library next
 * to the board file, reads the library and then the board. Each read loop scans for a section
 * keyword and gives the open reader to the matching shared section object. Mode chooses between a
 * section's Read and ViewerRead. After a successful import, any entries in IDFParam.ErrorStings
 * are shown as warnings. For versions other than IDF_30 the files are opened but not parsed.
 */
using Renrano.Command.MainFrame.IDF.Section30;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using Renrano.Utility;
using System.Collections.Generic;
using System.IO;
using static System.LM;
using System.Linq;
using static Renrano.Utility.Const.LineConst.Text;
using static Renrano.Utility.ExceptionTool;

namespace Renrano.Command.MainFrame.IDF
{
    /// <summary>
    /// IDFインポート処理
    /// </summary>
    public class IDFImporter : AbstractIDF
    {
        /// <summary>
        /// PCB エディタ
        /// </summary>
        private IPCBDataCore m_Window;

        /// <summary>
        /// IDFパラメータ
        /// </summary>
        private IDFParameter _m_IDFParam;

        /// <summary>
        /// セクション3.0のインスタンス辞書
        /// </summary>
        public Dictionary<string, AbstractSection30> Section30Dict;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="window"></param>
        /// <param name="param"></param>
        public IDFImporter(IPCBDataCore window, IDFParameter param)
        {
            // The window itself is kept because every section reader takes the IPCBDataCore, not
            // only its data.
            m_Window = window;
            IDFParam = param;
            // The dictionary must be filled before Execute, since both read loops look up sections
            // in it.
            SetIDFInstance();
        }

        /// <summary>
        /// IDFパラメータ
        /// </summary>
        public IDFParameter IDFParam
        {
            get => _m_IDFParam;
            set => _m_IDFParam = value;
        }

        /// <summary>
        /// インポート処理
        /// </summary>
        /// <param name="file_name"></param>
        /// <returns></returns>
        public override (bool success, string retVal, string lib_file_path) Execute(string file_name)
        {
            // The same list goes to every ViewerRead call in both files; in PCB import mode Read
            // is used instead and the list is not passed on.
            var foot_print_list = new List<FootPrint>();

            var lib_file_path = IDFUtility.SearchLibFilePath(file_name);

            // Only an empty result is rejected here; a path to a file that does not exist passes
            // and fails when opened, which the catch below reports.
            if (lib_file_path.IsEmpty())
            {
                return (false, string.Empty, string.Empty);
            }

            try
            {
                // The library is read first so footprints collected into the list are available
                // when board placements are read. Its result is not checked: the board import's
                // library sections (.ELECTRICAL, .MECHANICAL) have no reader and answer false.
                ReadLibrary(foot_print_list, lib_file_path);

                // A false from any board section stops the import and returns failure without
                // showing the warning list.
                if (ReadBoard(foot_print_list, file_name) is false)
                {
                    return (false, string.Empty, string.Empty);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either file, including a file that cannot be opened, are
                // reported here and become a failed result.
                ex.Trap_ShowMessage();

                return (false, string.Empty, string.Empty);
            }

            // エラーリストが存在
            if (IDFParam.ErrorStings.Count() > 0)
            {
                // Reached only after both reads, so the warning list is never shown on a failure
                // path.
                var dialog = UIDialog.CreateMessageListDialog(Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK, MessageCaptionType.Warning);

                // 不定の部品があるときは部品が見つからない旨表示する
                dialog.TopMessage = Renrano_.Message(Message.Import_library_cannot_be_detected);

                dialog.AddRangeMessage(IDFParam.ErrorStings, MessageCaptionType.Warning);

                dialog.ShowDialog();
            }

            // On success the tuple carries the board file name and the library path that was
            // actually read.
            return (true, file_name, lib_file_path);
        }

        /// <summary>
        /// セクション30の辞書作成
        /// </summary>
        private void SetIDFInstance()
        {
            // Unlike the exporter, this dictionary also registers the mechanical component section
            // so library files can contain it. The library header shares the board header's key
            // (.HEADER), so the library read takes it directly.
            Section30Dict = new()
            {
                {ElectricalComponentSection.Instance.SectionKey,  ElectricalComponentSection.Instance },
                {MechanicalComponentSection.Instance.SectionKey,  MechanicalComponentSection.Instance },
                {HeaderSection.Instance.SectionKey,               HeaderSection.Instance},
                {BoardOutlineSection.Instance.SectionKey,         BoardOutlineSection.Instance},
                {DrilledHolesSection.Instance.SectionKey,         DrilledHolesSection.Instance},
                {ComponentPlacementSection.Instance.SectionKey,   ComponentPlacementSection.Instance},
            };
        }

        /// <summary>
        /// Import Board
        /// </summary>
        /// <param name="foot_print_list"></param>
        /// <param name="file_name"></param>
        /// <returns></returns>
        private bool ReadBoard(List<FootPrint> foot_print_list, string file_name)
        {
            // The reader is opened before the version check, so for other versions the file must
            // still exist, but nothing is read and true is returned.
            using var reader = new StreamReader(file_name);

            if (IDFParam.Version == IDFVersionType.IDF_30)
            {
                // Peek returns -1 at end of stream. Each section reader gets this same reader, so
                // any lines it consumes are not seen again by this loop.
                while (reader.Peek() > -1)
                {
                    // The first token, upper-cased, is the candidate keyword; for example
                    // ".header" gives ".HEADER". An empty line gives one empty token, which
                    // matches no key.
                    var headrhs = IDFUtility.IdfFilesplit(reader.ReadLine())[0].ToUpper();

                    // Lines that are not registered keywords are skipped, including the contents
                    // of sections that have no reader.
                    if (Section30Dict.ContainsKey(headrhs) is false)
                    {
                        continue;
                    }

                    // Mode picks the editing Read or the viewer read that also receives the
                    // footprint list.
                    var ret = IDFParam.Mode == IDFImportType.IMPORT_PCB_MODE ?
                        Section30Dict[headrhs].Read(m_Window, reader, IDFParam) :
                        Section30Dict[headrhs].ViewerRead(m_Window, reader, IDFParam, foot_print_list);

                    if (ret is false)
                    {
                        return ret;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Import Library
        /// </summary>
        /// <param name="foot_print_list"></param>
        /// <param name="lib_file_path"></param>
        /// <returns></returns>
        private bool ReadLibrary(List<FootPrint> foot_print_list, string lib_file_path)
        {
            // Opened before the version check, like the board reader.
            using var reader = new StreamReader(lib_file_path);

            if (IDFParam.Version == IDFVersionType.IDF_30)
            {
                while (reader.Peek() > -1)
                {
                    var headrhs = IDFUtility.IdfFilesplit(reader.ReadLine())[0].ToUpper();

                    // Three cases come before the general lookup: the mechanical keyword, the
                    // header keyword read by the library-specific header reader, and unknown
                    // keywords, which are skipped with true.
                    var ret = headrhs switch
                    {
                        MechanicalSection=> GetAndReadMechanicalSection(),
                        Section30Def.S_HEAD_ST => HeaderSectionLib.Instance.Read(m_Window, reader, IDFParam),
                        _ when Section30Dict.ContainsKey(headrhs) is false => true,
                        _ => IDFParam.Mode == IDFImportType.IMPORT_PCB_MODE ?
                             Section30Dict[headrhs].Read(m_Window, reader, IDFParam) :
                             Section30Dict[headrhs].ViewerRead(m_Window, reader, IDFParam, foot_print_list),
                    };

                    // The local function sees the current headrhs and the shared reader. The
                    // lookup key is the keyword with MECH_KEYWORD_END appended, and a key with no
                    // registered section is skipped with true.
                    bool GetAndReadMechanicalSection()
                    {
                        var key = headrhs + MECH_KEYWORD_END;

                        return Section30Dict.ContainsKey(key) switch
                        {
                            false => true,
                            _ when IDFParam.Mode == IDFImportType.IMPORT_PCB_MODE
                                => Section30Dict[key].Read(m_Window, reader, IDFParam),
                            _ => Section30Dict[key].ViewerRead(m_Window, reader, IDFParam, foot_print_list),
                        };
                    }

                    // Reading stops at the first failed section, and the remaining lines of the
                    // library are left unread.
                    if (ret is false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
