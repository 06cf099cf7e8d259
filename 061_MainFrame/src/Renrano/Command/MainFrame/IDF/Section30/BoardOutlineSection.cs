/*
 * Reads and writes the IDF board outline block through one shared instance. When reading, the
 * first line gives the board thickness, which is stored in the parameters. The remaining rows are
 * collected up to the end marker and drawn on the board layer as lines, circles and arcs. Each row
 * is paired with the next row that has the same first field. When writing, the header and
 * thickness come first. Then the closed outline from CorrectBoardLine is written as keyword rows,
 * each notch path as numbered rows, and finally the end marker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Data.Solid;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

namespace Renrano.Command.MainFrame.IDF.Section30
{
    public class BoardOutlineSection : AbstractSection30
    {
        private static BoardOutlineSection instance;

        /// <summary>
        /// Created lazily on first access; the constructor is private, so this property is the only
        /// way to obtain the object.
        /// </summary>
        public static BoardOutlineSection Instance =>
            instance ?? (instance = new BoardOutlineSection());

        private string _sectionKey = ".BOARD_OUTLINE";
        /// <summary>
        /// ViewerRead stops only at a line exactly equal to this marker, so leading spaces or a
        /// different case are not recognised as the end.
        /// </summary>
        private string _sectionEndKey = ".END_BOARD_OUTLINE";

        public override string SectionKey => _sectionKey;

        private BoardOutlineSection()
        {
        }

        public override bool ViewerRead(IPCBDataCore window, StreamReader reader, IDFParameter param, List<FootPrint> elec_comp_list)
        {
            // Counts the lines read in this call, so that the first one can be treated as the
            // thickness line.
            int count = 0;
            long board_height = 0L;
            List<List<string>> section30_data = new List<List<string>>();
            while (true)
            {
                string read_in = reader.ReadLine();
                count++;

                // Section30の読み取りの終了。
                if (read_in == _sectionEndKey)
                {
                    break;
                }

                // For outline rows, BoardHeightObtainForViewer uses these fields as follows: field
                // 0 is the loop label, fields 1 and 2 are X and Y, and field 3 is the angle.
                List<string> read_file_text = IDFUtility.IdfFilesplit(read_in);

                // 1行目は基板の厚み
                if (count == 1)
                {
                    // Only the first field of the thickness line is used, and it is converted with
                    // the same non-angle conversion as the coordinates.
                    board_height = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[0]);
                    continue;
                }

                section30_data.Add(read_file_text);
            }
            // All rows are collected before anything is drawn, because every segment needs one row
            // and the row after it.
            BoardHeightObtainForViewer(window, param, board_height, section30_data);
            // Returns true whenever the loop ends; a number that double.Parse cannot read throws
            // during drawing instead of producing false.
            return true;
        }

        public override bool Read(IPCBDataCore window, StreamReader reader, IDFParameter param)
        {
            // BoardOutlineがFalseならすぐ抜けする。
            if (param.BoardOutline == false)
                return true;

            // Passes null for the component list, which the outline code does not use.
            return ViewerRead(window, reader, param, null);
        }

        public override bool Write(PCBObjects objects, StreamWriter writer, IDFParameter param)
        {
            writer.Write(_sectionKey);
            // The key, this resource string and .ELECTRICAL together form a single header line.
            writer.Write(ResourceStrings.LookupString(31616));
            writer.Write(".ELECTRICAL");
            writer.WriteLine();

            //従来BoardHeightを上げると改行を入れて出力していたので先行して入力する。
            double board_height = IDFUtility.IdfUnitConv(param.Units, param.BoardHeight);
            // The thickness goes on its own line directly after the header, which is the line
            // ViewerRead reads when count is 1.
            writer.WriteLine(board_height);
            Fetch(objects, writer, param);

            writer.WriteLine(_sectionEndKey);
            return true;
        }

        /// <summary>
        /// Viewer読込時のBoardHeightの設定と外形の描画
        /// </summary>
        /// <param name="window">Viewerクラスのpublicメンバ</param>
        /// <param name="param">IDF専用パラメーター</param>
        /// <param name="board_height">読み込んだBoardHeight</param>
        /// <param name="read_file_text">読み込んだ外形データ</param>
        private void BoardHeightObtainForViewer(IPCBDataCore window, IDFParameter param, long board_height, List<List<string>> read_file_text)
        {
            // ArcConv02 writes its results into these variables through ref; they are shared by
            // all iterations and overwritten on every arc.
            double center_angle = 0.0, center_x = 0.0, center_y = 0.0, radius_x = 0.0, radius_y = 0.0;

            // 読み込んだBoardHeightを入れる
            param.BoardHeight = board_height;

            // Every imported outline segment is drawn with the line-mode thickness taken from the
            // current environment settings, on the board layer where the board's outline is read.
            var processing_layer = window.Environment.GetModeSetting(PCBItemType.Line).GetThickness(window);
            //Board_Outline情報+第3項目が0は直線、360は円、それ以外は円弧となる。第1項目が次の行と一致しない場合は描画しない。
            for (int i = 0; i < read_file_text.Count - 1; i++)
            {
                // Row i is the start of a segment and row i+1 is its end; a pair is drawn only
                // when both rows carry the same label. Example: labels 0,0,0,1,1 draw the pairs
                // (0,1), (1,2) and (3,4). Fewer than two rows draw nothing.
                bool check1 = read_file_text[i][0] == read_file_text[i + 1][0];
                if (!check1)
                    continue;

                // The shape is chosen from the angle field of the end row, not the start row;
                // double.Parse reads it with the current culture.
                var rad = double.Parse(read_file_text[i + 1][3]);
                long point_x1, point_y1, point_x2, point_y2;
                if (rad == 0.0)
                {
                    point_x1 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i][1]);
                    point_y1 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i][2]);
                    point_x2 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i + 1][1]);
                    point_y2 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i + 1][2]);
                    // Both endpoints are converted from their original strings and drawn as a
                    // solid line with the thickness taken from the line-mode setting.
                    window.CommandManager.Commands.AddLine.Exucecute(point_x1, point_y1, point_x2, point_y2, LineType.Solid, processing_layer, 0, AbstractLayer.LT_BOARD);
                }
                else if (rad == 360.0 || rad == -360.0)
                {
                    point_x1 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i][1]);
                    point_y1 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i][2]);
                    // For a circle, the start row is the centre and the end row is a point on the
                    // circle. The radius is measured in file units and then converted. Example:
                    // centre (0,0) and end (3,4) give a radius of 5.
                    var middle_x = double.Parse(read_file_text[i][1]);
                    var middle_y = double.Parse(read_file_text[i][2]);
                    var end_x = double.Parse(read_file_text[i + 1][1]);
                    var end_y = double.Parse(read_file_text[i + 1][2]);
                    var radius = MathUtil.GetDistance(middle_x, middle_y, end_x, end_y);
                    var length = IDFUtility.IdfUnitConvToDu(param.Units, radius);
                    window.CommandManager.Commands.AddCircle.Exucecute(point_x1, point_y1, length, LineType.Solid, processing_layer, 0, AbstractLayer.LT_BOARD);

                }
                else
                {
                    // 円弧（円弧線）
                    var middle_x = double.Parse(read_file_text[i][1]);
                    var middle_y = double.Parse(read_file_text[i][2]);
                    var end_x = double.Parse(read_file_text[i + 1][1]);
                    var end_y = double.Parse(read_file_text[i + 1][2]);
                    // exchange becomes true only for a negative angle, and AddArc receives it as a
                    // flag, so the sign of the file angle reaches the arc command.
                    bool exchange = false;
                    // 中心角・中心・半径を算出する。
                    MathUtil.ArcConv02(rad, middle_x, end_x, middle_y, end_y, ref center_angle, ref center_x, ref center_y, ref radius_x, ref radius_y);
                    // ArcConv02 works in file units, so the centre and radius_x it returns are
                    // converted to internal units here.
                    var center_x_du = IDFUtility.IdfUnitConvToDu(param.Units, center_x);
                    var center_y_du = IDFUtility.IdfUnitConvToDu(param.Units, center_y);
                    var radius_du = IDFUtility.IdfUnitConvToDu(param.Units, radius_x);
                    // The endpoints are converted again from the strings rather than from the
                    // parsed doubles used by ArcConv02.
                    point_x1 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i][1]);
                    point_y1 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i][2]);
                    point_x2 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i + 1][1]);
                    point_y2 = IDFUtility.IdfUnitConvToDu(param.Units, false, read_file_text[i + 1][2]);
                    if (rad < 0.0)
                    {
                        exchange = true;
                    }
                    window.CommandManager.Commands.AddArc.Exucecute(center_x_du, center_y_du, radius_du, point_x1, point_y1,
                                                                    point_x2, point_y2, LineType.Solid, processing_layer, exchange, 0, AbstractLayer.LT_BOARD);
                }
            }
        }
        private void Fetch(PCBObjects work, StreamWriter writer, IDFParameter param)
        {
            // "thou" selects mil; every other Units value, including an unexpected one, selects
            // mm.
            UnitType form = UnitType.mm;
            if (param.Units == "thou")
            {
                form = UnitType.mil;
            }

            // CorrectBoardLine is disposed after both writing passes, and the path it returns is
            // used only inside this block.
            using (var sq = new CorrectBoardLine(work.BelongDataCore))
            {
                // 円弧に分割して出力する場合はidfに出すときにその値に分割する。
                sq.SetIsArc2Segments(!param.UseArcObjects);
                // Type1 holds the outer outline vertices, and Type2 holds one vertex list per
                // notch.
                var closedBoardPath = sq.GetClosedBoardOutLineAsPathVertex();

                // 外形を書き出す。
                Fetch(writer, param, form, closedBoardPath);

                // 切り欠きを書き出す。
                Fetch2(writer, param, form, closedBoardPath);
            }
        }

        /// <summary>
        /// Writes the outer outline as .BOARD_OUTLINE rows of X, Y and angle. A line vertex writes
        /// its start point with angle 0. An arc writes its start with 0 and its end with the signed
        /// centre angle, negative when clockwise. The return value is the angle of the last vertex
        /// handled and is ignored by the caller.
        /// </summary>
        private long Fetch(StreamWriter writer, IDFParameter param, UnitType form, Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> closedBoardPath)
        {
            // 閉多角形の書込
            var angle = 0L;
            // The extra step at i == Count reads vertex 0 again, which closes the loop. Example:
            // four line vertices give five rows, and the last row repeats the first point.
            for (int i = 0; i <= closedBoardPath.Type1.Count; i++)
            {
                var vertex = closedBoardPath.Type1[i == closedBoardPath.Type1.Count ? 0 : i];

                if (vertex is LinePathVertex) { angle = 0; }

                else if (vertex is ArcPathVertex)
                {
                    var wk_angle = ArcMath.GetCenterAngle(vertex.SharedStartAngle, vertex.SharedEndAngle, vertex.SharedIsClockwise);
                    // GetCenterAngle gives the sweep from the start angle, end angle and
                    // direction; the sign is then taken from the direction alone.
                    angle = vertex.SharedIsClockwise ? -wk_angle : wk_angle;
                }

                // A vertex whose signed angle equals this constant in either sign produces two
                // rows and then breaks. The first row is its SharedPointX/Y with angle 0, and the
                // second is its start point with the angle. No closing row follows.
                if (angle == 360000000000L || angle == -360000000000L)
                {
                    writer.Write(".BOARD_OUTLINE");
                    writer.Write(",");
                    writer.Write(vertex.SharedPointX.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(vertex.SharedPointY.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(0);
                    writer.Write(writer.NewLine);
                    writer.Write(".BOARD_OUTLINE");
                    writer.Write(",");
                    writer.Write(vertex.SharedStartPointX.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(vertex.SharedStartPointY.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    // The angle is written through Conversion(form) without the digit format that
                    // is applied to the coordinates.
                    writer.Write(angle.Conversion(form));
                    writer.Write(writer.NewLine);
                    break;
                }
                else if (angle != 0 && i != closedBoardPath.Type1.Count)
                {
                    writer.Write(".BOARD_OUTLINE");
                    writer.Write(",");
                    writer.Write(vertex.SharedStartPointX.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(vertex.SharedStartPointY.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(0);
                    writer.Write(writer.NewLine);
                    writer.Write(".BOARD_OUTLINE");
                    writer.Write(",");
                    writer.Write(vertex.SharedEndPointX.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(vertex.SharedEndPointY.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(angle.Conversion(form));
                    writer.Write(writer.NewLine);
                }
                else
                {
                    writer.Write(".BOARD_OUTLINE");
                    writer.Write(",");
                    writer.Write(vertex.SharedStartPointX.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(vertex.SharedStartPointY.Conversion(form).ToString(param.NumberofDigitsString));
                    writer.Write(",");
                    writer.Write(0);
                    writer.Write(writer.NewLine);
                }
            }

            return angle;
        }

        // 切り欠きの書込
        private void Fetch2(StreamWriter writer, IDFParameter param, UnitType form, Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> closedBoardPath)
        {
            // Notch rows use the same layout as the outline, but they begin with a 1-based notch
            // index instead of the keyword. Example: every row of the second notch starts with 2.
            var num = 1;
            foreach (var notchBoardPath in closedBoardPath.Type2)
            {
                // The angle starts again at 0 for each notch path.
                long angle = 0;
                // As with the outline, the extra step goes back to vertex 0 to close each notch.
                for (int i = 0; i <= notchBoardPath.Count; i++)
                {
                    var vertex = notchBoardPath[(i == notchBoardPath.Count) ? 0 : i];

                    if (vertex is LinePathVertex)
                    {
                        angle = 0;
                    }
                    else if (vertex is ArcPathVertex)
                    {
                        var wk_angle = ArcMath.GetCenterAngle(vertex.SharedStartAngle, vertex.SharedEndAngle, vertex.SharedIsClockwise);
                        angle = vertex.SharedIsClockwise ? -wk_angle : wk_angle;
                    }

                    // A matching full sweep writes the two-row form and ends this notch without a
                    // closing row.
                    if (angle == 360000000000L || angle == -360000000000L)
                    {
                        writer.Write(num);
                        writer.Write(",");
                        writer.Write(vertex.SharedPointX.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(vertex.SharedPointY.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(0);
                        writer.Write(writer.NewLine);

                        writer.Write(num);
                        writer.Write(",");
                        writer.Write(vertex.SharedStartPointX.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(vertex.SharedStartPointY.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(angle.Conversion(form));
                        writer.Write(writer.NewLine);
                        break;
                    }

                    else if (angle != 0 && i != notchBoardPath.Count)
                    {
                        writer.Write(num);
                        writer.Write(",");
                        writer.Write(vertex.SharedStartPointX.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(vertex.SharedStartPointY.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(0);
                        writer.Write(writer.NewLine);

                        writer.Write(num);
                        writer.Write(",");
                        writer.Write(vertex.SharedEndPointX.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(vertex.SharedEndPointY.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(angle.Conversion(form));
                        writer.Write(writer.NewLine);
                    }
                    else
                    {
                        writer.Write(num);
                        writer.Write(",");
                        writer.Write(vertex.SharedStartPointX.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(vertex.SharedStartPointY.Conversion(form).ToString(param.NumberofDigitsString));
                        writer.Write(",");
                        writer.Write(0);
                        writer.Write(writer.NewLine);
                    }
                }
                // The index advances once per notch, whether or not the inner loop ended by break.
                num++;
            }
        }
    }
}
