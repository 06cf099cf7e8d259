/*
 * Reads and writes component outlines for the IDF .ELECTRICAL section through a singleton that
 * Instance creates on first use. ViewerRead takes library, mpn, refdes and height from the first
 * body line and collects the following outline lines. Unless the library and mpn pair is already
 * in the height dictionary, CreateFootPrint and CreateVectors turn these lines into a FootPrint
 * holding one AssemblyArea. Write emits each distinct footprint name and reference pair once, with
 * its tallest assembly area, as P point lines, and splits arcs into line segments when arc objects
 * are turned off. The plain Read reads nothing and reports failure.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Solid;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.MainFrame.IDF.Section30
{

    /// <summary>
    ///     部品配置情報. (.ELECTRICAL)
    /// </summary>
    public class ElectricalComponentSection : AbstractSection30
    {
        #region シングルト

        /// <summary>
        /// Holds the one instance that Instance creates on first access and returns on every later
        /// access.
        /// </summary>
        private static ElectricalComponentSection _instance;

        #endregion

        #region インスタンス

        /// <summary>
        ///     シングルトン インスタンスを取得する。
        /// </summary>
        public static ElectricalComponentSection Instance
        {
            get { return _instance ?? (_instance = new ElectricalComponentSection()); }
        }

        #endregion

        /// <summary>
        /// Write does not output this key; WriteCommon writes only the outline bodies, each closed
        /// by .END_OUTLINE.
        /// </summary>
        private string _sectionKey = ".ELECTRICAL";

        /// <summary>
        /// Private, so instances come only from Instance.
        /// </summary>
        private ElectricalComponentSection()
        {
        }

        /// <summary>
        ///     セクション記号
        /// </summary>
        public override string SectionKey => _sectionKey;

        /// <summary>
        ///     セクション読み込み (.ELECTRICAL)
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool ViewerRead(IPCBDataCore window, StreamReader reader, IDFParameter param, List<FootPrint> elec_comp_list)
        {
	        // loop counts the lines read so far, so a value of 1 marks the first line of the
	        // section body.
	        int loop = 0;
	        string library = "";
	        string mpn = "";

	        string refdes = "";
	        string tmpLine;

	        // thickness is the header height in millimetres; height keeps the same value in
	        // internal units.
	        double thickness = 0;
	        long height = 0;
	        // Outline lines kept in file order; CreateVectors pairs each line with the next one.
	        List<List<string>> loops = new List<List<string>>();
	        while (true)
	        {
		        tmpLine = reader.ReadLine();
		        loop++;
		        // Either the end marker or .OUTLINE_ALTERNATE ends the body, and the terminating
		        // line is already consumed.
		        if (tmpLine == ".END_ELECTRICAL" || tmpLine == ".OUTLINE_ALTERNATE")
			        break;

		        List<string> items = IDFUtility.IdfFilesplit(tmpLine);

		        // Each line but a property record (PROP name value) must have exactly four fields.
		        // On any other line, the line is logged in ErrorStings and the read ends without
		        // creating a footprint.
		        if (items.Count() != 4 && (loop == 1 || items.Count() == 0 || items[0].ToUpper() != Section30Def.V_PROPERTY_KEYWORD))
		        {
			        // The method still returns true, but it stops reading here: the rest of the
			        // section stays unread and nothing is added to elec_comp_list.
			        param.ErrorStings.Add(tmpLine);
			        return true;
		        }

		        // The first line supplies library, mpn, refdes (upper-cased) and the height, which
		        // is converted into internal units and then into millimetres for thickness.
		        if (loop == 1)
		        {
			        library = items[0];
			        mpn = items[1];
			        refdes = items[2].ToUpper();
			        height = IDFUtility.IdfUnitConvToDu(refdes, false, items[3]);
			        thickness = UnitConverterD.Du2Mm(height);
			        continue;
		        }

		        // Lines whose first field is "P", and property records, are skipped. Only the other
		        // point lines are kept for the outline.
		        if (items[0].ToUpper() != "P" && items[0].ToUpper() != Section30Def.V_PROPERTY_KEYWORD)
		        {
			        loops.Add(items);
		        }
	        }

	        // A pair already in LibHeightDictionary is not built again; CreateFootPrint adds each
	        // new pair, so a later section with the same pair is skipped.
	        if (param.LibHeightDictionary.ContainsKey(IDFUtility.GetKey(library, mpn)))
		        return true;

	        FootPrint foot = CreateFootPrint(param, library, mpn, refdes, thickness, height, loops);
	        elec_comp_list.Add(foot);

	        return true;
        }

        /// <summary>
        ///     セクション読み込み (.ELECTRICAL)
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Read(IPCBDataCore window, StreamReader reader, IDFParameter param)
        {
            // Outside the viewer this section is not read and reports false.
            return false;
        }

        /// <summary>
        ///     セクション書き込み (.ELECTRICAL)
        /// </summary>
        /// <param name="objects"></param>
        /// <param name="writer"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Write(PCBObjects objects, StreamWriter writer, IDFParameter param)
        {
            // No section key or end marker is written around the body here, unlike the header and
            // drilled-hole sections.
            WriteCommon(objects, writer, param);
            return true;
        }


        private FootPrint CreateFootPrint(IDFParameter idfp, string library, string mpn, string refdes, double thickness, long height,
            List<List<string>> loop)
        {
	        FootPrint res = new FootPrint();
	        // The name is the same GetKey(library, mpn) key that ViewerRead checks, so adding it
	        // below marks the pair as loaded.
	        res.Name = IDFUtility.GetKey(library, mpn);

	        // パッケージ高さ
	        {
		        // Each pair stores its height in millimetres with a colour from CreateColor;
		        // Dictionary.Add throws on a duplicate key, and the check in ViewerRead keeps
		        // duplicates from reaching this call.
		        Pair<double,Color> hp = new Pair<double, Color>(thickness, idfp.CreateColor());

		        idfp.LibHeightDictionary.Add(res.Name, hp);
	        }

	        // 部品外形
	        {
		        Vectors vs = new Vectors();
		        // The assembly area keeps the height in internal units, while the dictionary holds
		        // millimetres.
		        AssemblyArea pkg = new AssemblyArea(0, res.SharedLayer) { Height = height };
		        CreateVectors(refdes, loop, vs);

		        // The vectors built from the outline lines become the area's path vertexes.
		        pkg.PathVertexes.AddRange(vs.ToPathVertex(true));
		        res.SharedInnerObjects.Add(pkg);
	        }

	        return res;
        }

        private void CreateVectors(string refdes, List<List<string>> loop, Vectors vs)
        {
	        double angle = 0;
	        double startX = 0;
	        double startY = 0;
	        double pointX = 0;
	        double pointY = 0;
	        double startAngle = 0;

	        // Line i gives a segment's start point, and line i+1 gives its end point with the
	        // angle in its fourth field; pairs whose first fields differ are skipped, so only
	        // consecutive lines with the same first field form a segment.
	        for (int i = 0; i < loop.Count - 1; i++)
	        {
		        if (loop[i][0] != loop[i + 1][0]) continue;

		        // An angle of 0 gives a straight line, 360 or -360 a circle, and any other value
		        // an arc.
		        switch (double.Parse(loop[i + 1][3]))
		        {
			        case 0:
			        {
				        // 直線
				        long sx = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i][1]);
				        long sy = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i][2]);
				        long ex = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i + 1][1]);
				        long ey = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i + 1][2]);
				        vs.Add(new VectorLine(sx, sy, ex, ey));
				        break;
			        }
			        default:
			        {
				        angle = double.Parse(loop[i + 1][3]);
				        if (angle == 360 || angle == -360)
				        {
					        // The circle is built at the first point, with the distance between
					        // the two points as radius, e.g. (0,0) and (3,4) give 5 before
					        // conversion.
					        long spx = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i][1]);
					        long spy = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i][2]);
					        double dx = double.Parse(loop[i][1]);
					        double dy = double.Parse(loop[i][2]);
					        double vx = double.Parse(loop[i + 1][1]);
					        double vy = double.Parse(loop[i + 1][2]);
					        double dis = MathUtil.GetDistance(dx, dy, vx, vy);
					        long rad = IDFUtility.IdfUnitConvToDu(refdes, dis);
					        vs.Add(new VectorCircle(spx, spy, rad));
				        }
				        else
				        {
					        //Arc
					        angle = double.Parse(loop[i + 1][3]);
					        double fromx = double.Parse(loop[i][1]);
					        double fromy = double.Parse(loop[i][2]);
					        double tox = double.Parse(loop[i + 1][1]);
					        double toy = double.Parse(loop[i + 1][2]);

					        bool dir = false;

					        // ArcConv02 fills pointX, pointY, startX, startY and startAngle from
					        // the angle and the two end points; startX and pointX are then passed
					        // on with both end points in internal units, and dir is set when the
					        // angle is negative.
					        MathUtil.ArcConv02(angle, fromx, tox, fromy, toy, ref pointX, ref pointY, ref startX,
						        ref startY, ref startAngle);
					        long x = IDFUtility.IdfUnitConvToDu(refdes, 0);
					        long sy = IDFUtility.IdfUnitConvToDu(refdes, startX);
					        long px = IDFUtility.IdfUnitConvToDu(refdes, pointX);
					        long sx = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i][1]);
					        long sz = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i][2]);
					        long ta = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i + 1][1]);
					        long tx = IDFUtility.IdfUnitConvToDu(refdes, false, loop[i + 1][2]);
					        if (angle < 0)
						        dir = true;
					        vs.Add(new VectorArc(x, sy, px, sx, sz, ta, tx, dir));
				        }

				        break;
			        }
		        }
	        }
        }


        private void WriteCommon(PCBObjects objects, StreamWriter writer, IDFParameter param)
        {
            // Keys of footprint name and reference pairs already written, so each pair produces
            // one outline even when several symbols share it.
            List<string> items = new List<string>();
            foreach (int id in objects.Objects.SymbolIDs)
            {
                AbstractData data = objects.Objects[id];
                // ResetFootprintPosition below is applied to this clone, not to the object stored
                // in objects.
                AbstractData cloneData = (data == null) ? null : data.Clone(false);
                FootPrint foot = cloneData as FootPrint;

                string footStr = foot.GetFootPrintName(true);
                string refStr = foot.ViewName(null, true);
                string key = IDFUtility.GetKey(footStr, refStr);

                if (items.Contains(key)) continue;
                items.Add(key);

                foot.ResetFootprintPosition(true);
                // The tallest assembly area supplies both the height on the outline's first line
                // and the outline itself.
                AssemblyArea ast = foot.GetMaxHeightAssemlbyArea(true);

                // The first line of each outline follows a blank line: quoted footprint name,
                // quoted reference, units and height; the height uses default number formatting,
                // not the digit format.
                double height = IDFUtility.IdfUnitConv(param.Units, ast.Height);
                writer.WriteLine("");
                writer.Write('"');
                writer.Write(footStr);
                writer.Write('"');
                writer.Write( ' ');
                writer.Write( '"');
                writer.Write(refStr);
                writer.Write( '"');
                writer.Write( ' ');
                writer.Write( param.Units);
                writer.Write( ' ');
                writer.Write(height);
                writer.Write(writer.NewLine);
                List<AbstractPathVertex> pvs = CreatePathVertex(param, ast);
                CreateVectors(writer, param, pvs);
                writer.WriteLine( ".END_OUTLINE");
            }
        }
        private List<AbstractPathVertex> CreatePathVertex(IDFParameter param, AssemblyArea ast)
        {
	        List<AbstractPathVertex> avector = new List<AbstractPathVertex>();
	        // With arc objects on, vertexes are copied unchanged; otherwise each arc is replaced
	        // by line vertexes, and both results pass through OptimizePathCommand.
	        bool useArcObjects = param.UseArcObjects;

	        if (useArcObjects)
	        {
		        avector.AddRange(ast.SharedPathVertexes);
	        }
	        else
	        {
		        foreach (AbstractPathVertex pvt in ast.SharedPathVertexes)
		        {
			        switch (pvt)
			        {
				        case LinePathVertex line:
					        avector.Add(pvt);
					        break;
				        case ArcPathVertex arc:
					        // Clockwise arcs take the segments in reverse order and write each
					        // segment as P2 then P1; other arcs keep the order and write P1 then
					        // P2, so each segment adds two vertexes.
					        if (pvt.SharedIsClockwise)
					        {
						        foreach (DrawingObjectBuilder.LineSegment seg in arc.GetLineSegments().Reverse())
						        {
							        avector.Add(new LinePathVertex(seg.P2.X, seg.P2.Y));
							        avector.Add(new LinePathVertex(seg.P1.X, seg.P1.Y));
						        }
					        }
					        else
					        {
						        foreach (DrawingObjectBuilder.LineSegment seg in arc.GetLineSegments())
						        {
							        avector.Add(new LinePathVertex(seg.P1.X, seg.P1.Y));
							        avector.Add(new LinePathVertex(seg.P2.X, seg.P2.Y));
						        }
					        }

					        break;
			        }
		        }
	        }

	        avector = OptimizePathCommand.Instance.Execute(avector);

	        return avector;
        }

        private void CreateVectors(StreamWriter writer, IDFParameter idfp, List<AbstractPathVertex> pathList)
        {
	        // The loop runs one more pass than there are vertexes; last marks that extra pass, and
	        // GetLoopInc gives the index read on each pass.
	        int MaxLoop = pathList.Count;
	        for (int lp = 0; lp < MaxLoop + 1; lp++)
	        {
		        int tempFirstIndexOfNextLoop = lp.GetLoopInc(MaxLoop);
		        AbstractPathVertex tempPath = pathList[tempFirstIndexOfNextLoop];
		        bool last = lp == MaxLoop;
		        switch (tempPath)
		        {
			        // A line vertex is written as P x y 0 in output units.
			        case LinePathVertex line:
			        {
				        writer.Write( "P");
				        writer.Write( " ");
				        double x = IDFUtility.IdfUnitConv(idfp.Units, line.X);
				        writer.Write(x.ToString(idfp.NumberofDigitsString));
				        writer.Write( " ");
				        double y = IDFUtility.IdfUnitConv(idfp.Units, line.Y);
				        writer.Write(y.ToString(idfp.NumberofDigitsString));
				        writer.Write( " ");
				        writer.Write( 0);
				        writer.Write(writer.NewLine);
			        }
				        break;
			        case ArcPathVertex arc:
			        {
				        // The arc's center angle decides how the arc is written.
				        long arclen = Renrano.Utility.Calc.ArcMath.GetCenterAngle(tempPath.SharedStartAngle,
					        tempPath.SharedEndAngle, tempPath.SharedIsClockwise);
				        // A center angle of 0 or 360000000000 is written as two lines, the center
				        // with angle 0 and then a point one radius to the right with 360, e.g.
				        // center (10,5) and radius 2 give P 10 5 0 and P 12 5 360 before unit
				        // conversion; the method then returns, so no later vertex of this path is
				        // written.
				        if (arclen == 0 || arclen == 360000000000)
				        {
					        writer.Write( "P");
					        writer.Write( " ");
					        double cx = IDFUtility.IdfUnitConv(idfp.Units, tempPath.SharedPointX);
					        writer.Write(cx.ToString(idfp.NumberofDigitsString));
					        writer.Write( " ");
					        double cy = IDFUtility.IdfUnitConv(idfp.Units, tempPath.SharedPointY);
					        writer.Write(cy.ToString(idfp.NumberofDigitsString));
					        writer.Write( " ");
					        writer.Write( 0);
					        writer.Write(writer.NewLine);
					        writer.Write( "P");
					        writer.Write( " ");
					        double rx = IDFUtility.IdfUnitConv(idfp.Units,
						        tempPath.SharedPointX + tempPath.SharedRadius);
					        writer.Write(rx.ToString(idfp.NumberofDigitsString));
					        writer.Write( " ");
					        double ry = IDFUtility.IdfUnitConv(idfp.Units, tempPath.SharedPointY);
					        writer.Write(ry.ToString(idfp.NumberofDigitsString));
					        writer.Write( " ");
					        writer.Write( 360);
					        writer.Write(writer.NewLine);
					        return;
				        }
				        
				        // For any other arc the start point is written with angle 0; on the last
				        // pass only this point is written.
				        writer.Write( "P");
				        writer.Write( " ");

				        double x1 = IDFUtility.IdfUnitConv(idfp.Units, tempPath.SharedStartPointX);
				        writer.Write(x1.ToString(idfp.NumberofDigitsString));
				        writer.Write( " ");
				        double y1 = IDFUtility.IdfUnitConv(idfp.Units, tempPath.SharedStartPointY);
				        writer.Write(y1.ToString(idfp.NumberofDigitsString));
				        writer.Write( " ");
				        writer.Write( 0);
				        writer.Write(writer.NewLine);

				        if (last) continue;
				        
				        // The end point carries the center angle in degrees, negated for clockwise
				        // arcs, e.g. a 90 degree clockwise arc writes -90; this angle uses default
				        // number formatting.
				        writer.Write( "P");
				        writer.Write( " ");
				        double x2 = IDFUtility.IdfUnitConv(idfp.Units, tempPath.SharedEndPointX);
				        writer.Write(x2.ToString(idfp.NumberofDigitsString));
				        writer.Write( " ");
				        double y2 = IDFUtility.IdfUnitConv(idfp.Units, tempPath.SharedEndPointY);
				        writer.Write(y2.ToString(idfp.NumberofDigitsString));
				        writer.Write( " ");
				        double vs = UnitConverterD.Du2Degree(arclen);
				        if (tempPath.SharedIsClockwise)
					        vs = -vs;
				        writer.Write(vs.ToString());
				        writer.Write(writer.NewLine);

				        break;
			        }
		        }
	        }
        }

    }
}
