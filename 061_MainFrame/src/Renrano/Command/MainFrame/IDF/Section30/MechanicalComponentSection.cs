/*
 * Parses the mechanical-component section of an IDF 3.0 library file into a footprint for the
 * viewer. ViewerRead reads lines up to the section's end marker. The first line supplies two
 * names, a unit and a height, and the later non-PROP lines are outline points collected in
 * seg_list. Unless the combined name key is already in param.LibHeightDictionary, UpdateLibrary
 * builds a FootPrint holding one AssemblyArea of that height and records the height with a colour
 * in the dictionary. SetVertexs turns consecutive points into lines, circles and arcs for that
 * area. Read and Write do not touch the stream.
 */
using Renrano.Command.MainFrame.IDF.Section30;
using Renrano.Data.PCB;
using Renrano.Data.Solid;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Renrano.Command.MainFrame.IDF.Section30
{
    /// <summary>
    /// Section30:Mechanical_Componentセクションを操作するクラス
    /// </summary>
    public class MechanicalComponentSection : AbstractSection30
    {
        //Singletonの記述"instance" は、MechanicalComponentSectionを扱う何処からでも呼び出せばインスタンスが取れる
        private static MechanicalComponentSection instance;

        /// <summary>
        /// Section30用:MECHANICAL_COMPONENTSセクションKey
        /// </summary>
        private string P00004_SectionKey = ".MECHANICAL";

        /// <summary>
        /// シングルトンの記述。privateコンストラクタでインスタンスを作成させない
        /// </summary>
        private MechanicalComponentSection()
        {
            
        }

        /// <summary>
        /// シングルトンのインスタンス
        /// </summary>
        public static MechanicalComponentSection Instance
        {
            // The instance is created on first access and reused afterwards, so every caller
            // shares it. No per-read state is kept in fields; everything lives in locals and in
            // param.
            get
            {
                if (instance == null)
                {
                    instance = new MechanicalComponentSection();
                }

                return instance;
            }
        }

        /// <summary>
        /// Section30のセクションKey
        /// </summary>
        public override string SectionKey
        {
            get { return P00004_SectionKey; }
        }

        /// <summary>
        /// Viewer読み込み
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <param name="elec_comp_list"></param>
        /// <returns></returns>
        public override bool ViewerRead(IPCBDataCore window, StreamReader reader, IDFParameter param,List<Renrano.Data.PCB.FootPrint> elec_comp_list)
        {
            string libpart_name = "";
            string libpart_name2 = "";
            string unit_str = "";        //単位
            double height_mm = 0.0;      //部品の高さ(mm)
            long height_du = 0;          //部品の高さ(du)
            int  moji_count = 0;
            List<List<string>> seg_list = new List<List<string>>();

            while (true)
            {
                string strbuf = "";

                //1行読み込み
                strbuf = reader.ReadLine();
                // Counts lines from the section start, so 1 means the header record of the part.
                moji_count++;

                //終端チェック
                if (strbuf == Section30Def.S_MECHANICAL_ED || strbuf == Section30Def.S_NOTES_ED)
                {
                    // The end-of-notes marker also ends the section, in addition to the mechanical
                    // end marker.
                    break;
                }

                //分解して、項目数で振り分ける
                List<string> file_word = IDFUtility.IdfFilesplit(strbuf);

                //項目数のチェック
                if (file_word.Count() != 4 && (moji_count == 1 || file_word.Count() == 0 || file_word[0].ToUpper() != Section30Def.V_PROPERTY_KEYWORD))
                {
                    //部品配置情報にこない
                    param.ErrorStings.Add(strbuf);
                    // A line without exactly 4 words passes only if it is not the first line, is
                    // not empty and starts with PROP. For example, a 3-word first line is
                    // rejected. On rejection the line goes to ErrorStings and the method returns
                    // true at once: no footprint is made, and any remaining section lines stay
                    // unread in the reader.
                    return true;
                }

                // 最初の行だけ
                if (moji_count == 1)
                {
                   
                    // Words 0 and 1 are later joined by GetKey into the footprint name. The unit
                    // is upper-cased before it is used. The height is converted to du first, and
                    // the mm value is derived from that du value.
                    libpart_name = file_word[0];
                    libpart_name2 = file_word[1];
                    unit_str = file_word[2].ToUpper();
                    height_du = IDFUtility.IdfUnitConvToDu(unit_str, false, file_word[3]);             //高さをdu
                    height_mm = UnitConverterD.Du2Mm(height_du);
                }
                else if (file_word[0].ToUpper() != Section30Def.V_PROPERTY_KEYWORD)
                {
                    // Outline rows are kept as raw words, which SetVertexs reads as loop label, x,
                    // y and angle. PROP rows, including 4-word ones, are skipped here.
                    seg_list.Add(file_word);
                }
            }

            //■Renrano.Data.PCB.FootPrintの登録
            if (param.LibHeightDictionary.ContainsKey(IDFUtility.GetKey(libpart_name, libpart_name2)))
            {
                // Only the first definition of a name key within one param produces a footprint.
                // Later ones are parsed and then dropped, still returning true.
                return true;
            }

            Renrano.Data.PCB.FootPrint fp = UpdateLibrary(param, libpart_name, libpart_name2, unit_str, height_mm, height_du, seg_list);

            elec_comp_list.Add(fp);

            return true;
        }

        /// <summary>
        /// 未実装
        /// </summary>
        public override bool Read(IPCBDataCore window, StreamReader reader, IDFParameter param)
        {
            // Reading outside the viewer is not supported and reports failure.
            return false;
        }

        /// <summary>
        /// 未実装
        /// </summary>
        public override bool Write(Renrano.Data.PCB.PCBObjects objects,StreamWriter writer, IDFParameter param)
        {
            // Nothing is written, yet the call reports success.
            return true;
        }


        /// <summary>
        /// Mechanical用ライブラリを作成する
        /// </summary>
        /// <param name="param"></param>
        /// <param name="libpart_name"></param>
        /// <param name="libpart_name2"></param>
        /// <param name="unit_str"></param>
        /// <param name="height_mm"></param>
        /// <param name="height_du"></param>
        /// <param name="seg_list"></param>
        /// <returns></returns>
        private FootPrint UpdateLibrary(IDFParameter param, string libpart_name, string libpart_name2, string unit_str, double height_mm, long height_du, List<List<string>> seg_list)
        {
            // The footprint name doubles as the dictionary key, so it must match the key
            // ViewerRead tested. Dictionary Add is reached only after that ContainsKey check.
            Renrano.Data.PCB.FootPrint fp = new Renrano.Data.PCB.FootPrint();
            fp.Name = IDFUtility.GetKey(libpart_name, libpart_name2);

            // The dictionary stores the height in mm, while the area below stores it in du.
            Pair<double, Color> pair_parts_height = new Renrano.Utility.Pair<double, Color>(height_mm, param.CreateColor());
            param.LibHeightDictionary.Add(fp.Name, pair_parts_height);

            // +++
            Renrano.Data.PCB.Vectors Vecs = new Renrano.Data.PCB.Vectors();
            // 縁の上
            Renrano.Data.PCB.AssemblyArea asm_area = new Renrano.Data.PCB.AssemblyArea(0, fp.SharedLayer)
            {
                Height = height_du
            };
            // All segments from every loop go into one Vectors list, which becomes the path of a
            // single assembly area.
            SetVertexs(unit_str, seg_list, Vecs);
            asm_area.PathVertexes.AddRange(Vecs.ToPathVertex(true));
            fp.SharedInnerObjects.Add(asm_area);

            return fp;
        }

        /// <summary>
        /// 外形の頂点情報から線・円弧・円をベクターに追加する
        /// </summary>
        /// <param name="unit_str"></param>
        /// <param name="seg_list"></param>
        /// <param name="Vecs"></param>
        private void SetVertexs(string unit_str, List<List<string>> seg_list, Renrano.Data.PCB.Vectors Vecs)
        {
            // These receive the outputs of ArcConv02 and are overwritten on each arc.
            double st_x = 0, st_y = 0, ed_x = 0, ed_y = 0, cen_x = 0;

            // Each row is paired with the next one, so the last row never starts a segment. For
            // labels 0,0,0,1,1, the pairs (0,1), (1,2) and (3,4) are used, and (2,3) is skipped
            // because it crosses loops.
            for (int idx = 0; idx < seg_list.Count - 1; idx++)
            {
                bool same_loop = (seg_list[idx][0] == seg_list[idx + 1][0]);

                if (same_loop == false)
                {
                    continue;
                }

                // The segment type comes from the angle on the second row of the pair.
                double deg_p = double.Parse(seg_list[idx + 1][3]);

                // An angle of 0 gives a straight line between the two points, with both converted
                // to du.
                if (deg_p == 0)   // line
                {
                    long st_x_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx][1]);
                    long st_y_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx][2]);

                    long ed_x_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx + 1][1]);
                    long ed_y_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx + 1][2]);
                    Vecs.Add(new VectorLine(st_x_du, st_y_du, ed_x_du, ed_y_du));
                }
                else if (deg_p == 360 || deg_p == -360)    // circle
                {
                    // For ±360 the first row is the circle's centre and the second row is a point
                    // on it. The radius is their distance in file units, converted to du
                    // afterwards. For example, (0,0) and (3,4) give a radius of 5.
                    long x_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx][1]);
                    long y_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx][2]);

                    double x_mm = double.Parse(seg_list[idx][1]);
                    double y_mm = double.Parse(seg_list[idx][2]);

                    double x2_mm = double.Parse(seg_list[idx + 1][1]);
                    double y2_mm = double.Parse(seg_list[idx + 1][2]);

                    //円の半径を求める

                    double cen_dis = MathUtil.GetDistance(x_mm, y_mm, x2_mm, y2_mm);

                    long dis_x_du = IDFUtility.IdfUnitConvToDu(unit_str, cen_dis);
                    Vecs.Add(new VectorCircle(x_du, y_du, dis_x_du));
                }
                else // arc
                {
                    double st_x_mm = double.Parse(seg_list[idx][1]);
                    double st_y_mm = double.Parse(seg_list[idx][2]);
                    double ed_x_mm = double.Parse(seg_list[idx + 1][1]);
                    double ed_y_mm = double.Parse(seg_list[idx + 1][2]);

                    bool ccw = false;
                    // Given the angle and both endpoints, this fills cen_x, st_x and st_y, which
                    // are converted to du below. The raw endpoints are passed along separately.
                    MathUtil.ArcConv02(deg_p, st_x_mm, ed_x_mm, st_y_mm, ed_y_mm, ref cen_x , ref st_x , ref st_y , ref ed_x, ref ed_y);

                    long px_stx_du = IDFUtility.IdfUnitConvToDu(unit_str, st_x);
                    long px_sty_du = IDFUtility.IdfUnitConvToDu(unit_str, st_y);
                    long px_cenx_du = IDFUtility.IdfUnitConvToDu(unit_str, cen_x);

                    long st_x_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx][1]);
                    long st_y_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx][2]);
                    long ed_x_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx + 1][1]);
                    long ed_y_du = IDFUtility.IdfUnitConvToDu(unit_str, false, seg_list[idx + 1][2]);

                    // A negative angle marks the arc as counter-clockwise; for example, -90 sets
                    // ccw to true.
                    if ((deg_p) < 0)
                    {
                        ccw = true;
                    }

                    Vecs.Add(new VectorArc(px_stx_du, px_sty_du, px_cenx_du, st_x_du, st_y_du, ed_x_du, ed_y_du, ccw));
                }
            }
        }
    }
}
