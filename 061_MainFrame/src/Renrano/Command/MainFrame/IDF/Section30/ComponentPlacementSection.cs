/*
 * Moves, rotates and mirrors footprints from the IDF component placement block, and writes that
 * block from the board's footprints. The rows come in pairs. A header row holds the part name,
 * package name and reference, and the placement row after it holds X, Y, rotation, side and a
 * final status field. Both readers keep the header values in locals and reset their row counter
 * after each placement row. ViewerRead places footprints taken from a supplied list, matched by
 * the part and package key. Read moves footprints already on the board, matched by reference. Both
 * finish through RotCorMir.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Extension;

namespace Renrano.Command.MainFrame.IDF.Section30
{
    public class ComponentPlacementSection : AbstractSection30
    {
        private static ComponentPlacementSection instance;

        public static ComponentPlacementSection Instance =>
            instance ?? (instance = new ComponentPlacementSection());

        private string _sectionKey = ".COMPONENT_PLACEMENT";
        private string _sectionEndKey = ".END_COMPONENT_PLACEMENT";

        public override string SectionKey => _sectionKey;
        private ComponentPlacementSection()
        {
        }

        /// <summary>
        /// Viewer読込時の部品配置処理
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <param name="elec_comp_list"></param>
        /// <returns></returns>
        public override bool ViewerRead(IPCBDataCore window, StreamReader reader, IDFParameter param, List<FootPrint> elec_comp_list)
        {
            // Position within the current header and placement pair; it is set back to 0 after
            // each placement row.
            int count = 0;
            string part_name = "";
            string package_name = "";
            string old_comp_name = "";
            // With an empty list the method returns before reading, so the lines of this block are
            // left unread in the reader.
            if (elec_comp_list.Count <= 0)
                return true;

            while (true)
            {
                string read_in = reader.ReadLine();
                count++;
                if (read_in == _sectionEndKey)
                    break;

                List<string> read_file_text = IDFUtility.IdfFilesplit(read_in);

                // 1行目は部品名、パッケージ名、リファレンス
                if (count == 1)
                {
                    part_name = read_file_text[0];
                    package_name = read_file_text[1];
                    old_comp_name = read_file_text[2];
                    continue;
                }
                // An empty part name skips the placement row without resetting count, so every
                // later line is skipped too until the end marker.
                if (part_name.IsEmpty())
                    continue;

                // 部品名とパッケージ名のキーで検索
                var data = elec_comp_list.Find(p => p.Name == IDFUtility.GetKey(part_name, package_name));

                // A row is placed only when a footprint matches the key and the sixth field,
                // upper-cased, differs from this resource string.
                if (data != null && read_file_text[5].ToUpper() != ResourceStrings.LookupString(31559))
                {
                    // Everything after this call works on the object found in DataManager under
                    // the returned ID.
                    var data_id = FixTempObjectsCommand.Instance.FixObject(window, -1, data);
                    var board_comp = window.DataManager.Objects[data_id] as FootPrint;

                    board_comp.SharedReference = old_comp_name;

                    long moveX = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[0]);
                    long moveY = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[1]);

                    // The move is skipped only when both differences between the current and file
                    // positions pass IsSame with 10000L.
                    long sabunX = (board_comp.SharedPointX - moveX);
                    long sabunY = (board_comp.SharedPointY - moveY);

                    if (!(sabunX.IsSame(10000L) && sabunY.IsSame(10000L)))
                    {
                        window.CommandManager.Commands.SetPoint.Exucecute(board_comp.ID, moveX, moveY);
                    }

                    // 表裏判定
                    long rot = IDFUtility.IdfUnitConvToDu(param.Units, true, read_file_text[3]);
                    bool mir = read_file_text[4].ToUpper() == "BOTTOM";
                    RotCorMir(param, board_comp, rot, mir);
                }
                // Clearing the reference and count makes the next line be read as a new header.
                old_comp_name = "";
                count = 0;
            }
            return true;
        }

        /// <summary>
        /// 読込処理
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Read(IPCBDataCore window, StreamReader reader, IDFParameter param)
        {
            var old_comp_name = "";
            int count = 0;

            // MovePartsがFalseならすぐ抜けする。
            if (param.MoveParts == false)
                return true;
            // The candidates are all symbol objects on the board, cast to FootPrint.
            var elec_comp_list = new List<FootPrint>();
            foreach (int fp in window.DataManager.Objects.SymbolIDs)
                elec_comp_list.Add(window.DataManager.Objects[fp] as FootPrint);

            while (true)
            {
                string read_in = reader.ReadLine();
                count++;
                if (read_in == _sectionEndKey)
                {
                    break;
                }

                List<string> read_file_text = IDFUtility.IdfFilesplit(read_in);

                // 1行目はリファレンス
                if (count == 1)
                {
                    old_comp_name = read_file_text[2];
                    continue;
                }
                // An empty header reference skips the row without resetting count, so the rest of
                // the block is skipped.
                if (old_comp_name.IsEmpty())
                    continue;

                // リファレンスで検索
                var data = elec_comp_list.Find(p => p.SharedReference == old_comp_name);
                if (data != null)
                {
                    // Called before any position, mirror or rotation change to this footprint.
                    data.BeginMemorizing(window, window.History, false);

                    long moveX = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[0]);
                    long moveY = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[1]);

                    long sabunX = (data.SharedPointX - moveX);
                    long sabunY = (data.SharedPointY - moveY);

                    if (!(sabunX.IsSame(10000L) && sabunY.IsSame(10000L)))
                    {
                        window.CommandManager.Commands.SetPoint.Exucecute(data.ID, moveX, moveY);
                    }

                    // 表裏判定
                    long rot = IDFUtility.IdfUnitConvToDu(param.Units, true, read_file_text[3]);
                    bool mir = read_file_text[4].ToUpper() == "BOTTOM";

                    // Runs after the move and before RotCorMir, so the mirror and rotation are
                    // applied to the footprint as it is after this call.
                    data.ResetFootprintPosition(false);
                    RotCorMir(param, data, rot, mir);

                    // Runs last, once position, mirror and rotation are final.
                    FixDimensionTargetsCommand.Execute(window, data);
                }
                old_comp_name = "";
                count = 0;
            }
            return true;
        }

        /// <summary>
        /// 書込み処理
        /// </summary>
        /// <param name="objects"></param>
        /// <param name="writer"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Write(PCBObjects objects, StreamWriter writer, IDFParameter param)
        {
            // The header line holds only the key, unlike the outline section's three-part header.
            writer.Write(_sectionKey);
            writer.WriteLine();
            XYRMPC(objects, writer, param);
            writer.WriteLine(_sectionEndKey);
            return true;
        }

        /// <summary>
        /// 座標、回転、面、部品に情報について最終行までを出力する。
        /// </summary>
        /// <param name="objects">現在開いているプロジェクトのPCBObjects</param>
        /// <param name="writer">出力用ストリーム</param>
        /// <param name="param">IDFの特殊なパラメータ</param>
        private void XYRMPC(PCBObjects objects, StreamWriter writer, IDFParameter param)
        {
            // Footprintを取得する
            foreach (int id in objects.Objects.SymbolIDs)
            {
                // One header row and one placement row are written for each symbol ID on the
                // board.
                FootPrint data = objects.Objects[id] as FootPrint;

                //Part名はユーザー入力
                string name = data.GetFootPrintName(true);
                //パーツリストにセットされない場合があるので、必ず取得できるViewNameを使用する(＊になる場合がある)
                string part = data.ViewName(null, true);

                string refe = data.SharedReference;

                // mmに変換して出力
                var x = IDFUtility.IdfUnitConv(param.Units, data.SharedPointX);
                var y = IDFUtility.IdfUnitConv(param.Units, data.SharedPointY);

                // 表裏判定
                var sencnd = GetSencnd(data);

                // リバースかつPostMirrorでない場合だけ反転する
                var rotation = GetRotation(param, data, sencnd == "BOTTOM");

                // 部品名、リファレンス
                writer.Write(ResourceStrings.LookupString(31484));
                // The name and the part are each wrapped in this resource string on both sides;
                // the reference is written bare.
                writer.Write(name);
                writer.Write(ResourceStrings.LookupString(31484));
                writer.Write(",");
                writer.Write(ResourceStrings.LookupString(31484));
                writer.Write(part);
                writer.Write(ResourceStrings.LookupString(31484));
                writer.Write(",");
                // An empty reference is written as U1, because Read skips placement rows whose
                // header reference is empty.
                if (refe == "")
                {
                    writer.Write("U1");
                }
                else
                {
                    writer.Write(refe);
                }
                writer.Write(writer.NewLine);
                // X座標,Y座標,回転,TOP/BOT,面付け
                writer.Write(x.ToString(param.NumberofDigitsString));
                writer.Write(",");
                writer.Write(y.ToString(param.NumberofDigitsString));
                writer.Write(",");
                writer.Write(0);
                writer.Write(",");
                writer.Write(rotation);
                writer.Write(",");
                writer.Write(sencnd);
                writer.Write(",");
                writer.Write("PLACED");
                writer.Write(writer.NewLine);
            }
        }

        /// <summary>
        /// 部品の面を判定する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string GetSencnd(FootPrint data)
        {
            // Without an assembly area, the side follows SharedMirror. With one, it depends on the
            // layer of the area returned by GetMaxHeightAssemlbyArea: 0xFF gives TOP, and any
            // other layer gives BOTTOM.
            bool flagFM = data.AnyAssemblyArea(true);
            if (!flagFM)
            {
                // Without an assembly area, a mirrored footprint is reported as BOTTOM (as the
                // placement read takes it) and an unmirrored one as TOP.
                return data.SharedMirror ? "BOTTOM" : "TOP";
            }
            int area_Layer = data.GetMaxHeightAssemlbyArea(true).SharedLayer;
            int top_Layer = 0xFF;
            return area_Layer != top_Layer ? "BOTTOM" : "TOP";
        }

        /// <summary>
        /// リバースならば回転を反転させる。
        /// </summary>
        /// <param name="param">IDFのパラメーター</param>
        /// <param name="data">対象のFootprint</param>
        /// <param name="is_bottom">bottom</param>
        /// <returns></returns>
        private double GetRotation(IDFParameter param, FootPrint data, bool is_bottom)
        {
            // Example: a bottom footprint at 90 degrees is written as -90 when PostMirror is off;
            // with PostMirror on, or on the top side, it stays 90.
            double angle = UnitConverterD.Du2Degree(data.SharedAngle);
            if (!is_bottom)
            {
                return angle;
            }
            return param.PostMirror ? angle : -angle;
        }

        /// <summary>
        /// IDFの回転情報とCADの回転情報をMIDの書込形式から取り込む形式に変更するメソッド
        /// </summary>
        /// <param name="param">IDFのパラメーター</param>
        /// <param name="data">対象のFootprint</param>
        /// <param name="rot">回転角度</param>
        /// <param name="mir">true=裏  false=表</param>
        private void RotCorMir(IDFParameter param, FootPrint data, long rot, bool mir)
        {
            // Both the mirror and the rotation use the centre taken before mirroring, and the
            // mirror is always applied first.
            var fp_point = data.CenterPoint();
            bool blank = mir;
            long post_mirror;
            switch (blank)
            {
                case true:
                    data.Mirror(fp_point, false, false);
                    // A bottom part's file angle is negated when PostMirror is on and used
                    // unchanged otherwise. Example: BOTTOM, 90, PostMirror on mirrors the part and
                    // then rotates it by -90.
                    post_mirror = param.PostMirror ? -rot : rot;
                    break;

                default:
                    // A top part is not mirrored, and the file angle is used unchanged.
                    post_mirror = rot;
                    break;
            }
            data.Rotate(fp_point, post_mirror, false);
        }
    }
}
