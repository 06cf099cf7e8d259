using Renrano.Command.MainFrame.IDF.Section30;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using static System.LM;
using System.Linq;
using static Renrano.Utility.Const.LineConst.Text;
using static Renrano.Utility.CSharp.ProgressNavigator;
using static Renrano.Utility.ExceptionTool;
using Renrano.Utility;
using static Renrano.Utility.GCs;

namespace Renrano.Command.MainFrame.IDF
{
    /// <summary>
    /// IDFExport処理
    /// </summary>
    public class IDFExporter : AbstractIDF
    {
        /// <summary>
        /// PCB エディタのDataManager
        /// </summary>
        private PCBObjects m_PCBObjects;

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
        public IDFExporter(IPCBDataCore window, IDFParameter param)
        {
            // The data manager is captured once here, so later changes to the window's data
            // manager are not seen by this exporter.
            m_PCBObjects = window.DataManager;
            // The dictionary must exist before Execute runs, since the board writer looks up sections
            // by key and would throw on a missing key.
            SetIDFInstance();
            IDFParam = param;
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
        /// Libファイルパスを作成
        /// </summary>
        /// <param name="path"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string MakeLibFilePath(string path, IDFExtensionType type)
        {
            // An empty or blank path gives an empty result instead of a name built from the
            // extension alone.
            return path switch
            {
                "" => string.Empty,
                _ when path.IsEmpty() is true => string.Empty,
                _ => $"{path.Substring(0, path.Length - Path.GetExtension(path).Length)}{type.ToDescription()}",
            };
        }

        /// <summary>
        /// エクスポート処理
        /// </summary>
        /// <param name="file_name"></param>
        /// <returns></returns>
        public override (bool success, string retVal, string lib_file_path) Execute(string file_name)
        {
            // The library path is derived from the board file name, for example "board.emn"
            // becomes "board" followed by the description of the library extension type.
            var lib_file_path = MakeLibFilePath(file_name, IDFParam.LibExtension);

            try
            {
                // The section is held for the whole export and disposed when the try block is
                // left, even when a write throws.
                using var offset = DefaultIO.CreateSection_LeaveConnections();

                // One navigator spans both files; each writer takes a half-weight sub-navigator,
                // so library plus board fill the whole bar.
                using var nav = CreateNavigator();

                // Library Exporter
                WriteLibrary(lib_file_path, nav);

                // Board Exporter
                WriteBoard(file_name, nav);
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user here and turned into a failed result rather
                // than propagated.
                ex.Trap_ShowMessage();

                return (false, string.Empty, string.Empty);
            }
            finally
            {
                // Collection runs on both the success and the failure path.
                RunGC();
            }

            // On success the caller gets both written paths so it can report or reopen them.
            return (true, file_name, lib_file_path);
        }

        /// <summary>
        /// セクション30の辞書作成
        /// </summary>
        private void SetIDFInstance()
        {
            // Keys come from each section's own SectionKey; the library header shares the board
            // header's key (.HEADER), so the library writer takes its sections directly.
            Section30Dict = new()
            {
                {ElectricalComponentSection.Instance.SectionKey, ElectricalComponentSection.Instance},
                {HeaderSection.Instance.SectionKey, HeaderSection.Instance},
                {BoardOutlineSection.Instance.SectionKey, BoardOutlineSection.Instance},
                {DrilledHolesSection.Instance.SectionKey, DrilledHolesSection.Instance},
                {ComponentPlacementSection.Instance.SectionKey, ComponentPlacementSection.Instance},
            };
        }

        /// <summary>
        /// Board書き出し
        /// </summary>
        /// <param name="file_name"></param>
        /// <param name="nav"></param>
        private void WriteBoard(string file_name, IClient nav)
        {
            // Boardデータ書き込み
            using var writer = new StreamWriter(file_name, false);

            // The file is already created or truncated before this check, so a version other than
            // IDF 3.0 leaves an empty board file.
            if (IDFParam.Version != IDFVersionType.IDF_30)
            {
                return;
            }

            // Sections are written in this order, header first and component placement last, and
            // this array fixes the file layout.
            var data = new[]
            {
                HeaderSection.Instance.SectionKey,
                BoardOutlineSection.Instance.SectionKey,
                DrilledHolesSection.Instance.SectionKey,
                ComponentPlacementSection.Instance.SectionKey
            };

            // Weight 0.5 with one step per section, so four sections advance the board half of the
            // bar in quarters.
            using var sub_nav = nav.CreateSubNavigator(0.5, data.Count());

            for (var i = 0; i < data.Count(); i++)
            {
                var rect = Section30Dict[data[i]].Write(m_PCBObjects, writer, IDFParam);

                sub_nav.IncStep();
            }
        }

        /// <summary>
        /// Library書き出し
        /// </summary>
        /// <param name="lib_file_path"></param>
        /// <param name="nav"></param>
        private void WriteLibrary(string lib_file_path, IClient nav)
        {
            // The file is truncated before the version check, so an unsupported version leaves an
            // empty library file.
            using var writer = new StreamWriter(lib_file_path, false);

            if (IDFParam.Version != IDFVersionType.IDF_30)
            {
                return;
            }

            // The library file holds only its header and the electrical components; mechanical
            // parts are never written.
            var data = new AbstractSection30[] { HeaderSectionLib.Instance, ElectricalComponentSection.Instance };

            using var sub_nav = nav.CreateSubNavigator(0.5, data.Count());

            for (var i = 0; i < data.Count(); i++)
            {
                var rect = data[i].Write(m_PCBObjects, writer, IDFParam);

                sub_nav.IncStep();
            }
        }
    }
}
