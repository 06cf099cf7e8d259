/*
 * Turns PCB data items into Gerber commands on a caller-supplied StreamWriter. WriteShape resets
 * the line chain for any item outside the line-type group. It then sends the item to the first
 * matching writer: line, circle, arc, rectangle, flashable pad, octagon, filled polygon or path
 * region. Four fields carry state across calls: lastPoint/lastPointReset for drawn chains,
 * lastCoordinate/lastCoordinateReset for flashes. HeaderWritten ensures the dark-polarity
 * statement %LPD*% is emitted at most once until a caller clears it. Until ResetLastCoordinate has
 * been called, WriteMoveTo compares flashes against the default (0,0) point.
 */
using static Renrano.Command.PCB.DetailCommand.GerberObjects;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

internal sealed class GerberObjectWriter : IDisposable
{
	#region ローカル変数

	/// <summary>
	/// Set to true after %LPD*% is written by the circle, arc or path writers, so later shapes skip
	/// it; the caller may read or clear it between layers.
	/// </summary>
	internal bool HeaderWritten;

	/// <summary>
	/// End point of the last drawn segment; WriteLineTo compares each new start against it to
	/// decide whether an explicit move is needed.
	/// </summary>
	private System.Drawing.PointL lastPoint;
	/// <summary>
	/// When true, the next WriteLineTo always writes a move to its start and then clears the flag,
	/// because lastPoint no longer describes the pen position.
	/// </summary>
	private bool lastPointReset;
	/// <summary>
	/// Position of the last flash, used by WriteMoveTo to write only the axis that changed.
	/// </summary>
	private System.Drawing.PointL lastCoordinate;
	/// <summary>
	/// When true, the next WriteMoveTo writes both axes regardless of lastCoordinate.
	/// </summary>
	private bool lastCoordinateReset;

	#endregion

	#region コンストラクタ
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public GerberObjectWriter()
	{

	}

	#endregion

	/// <summary>
	/// リセット（Flash座標）
	/// </summary>
	internal void ResetLastCoordinate()
	{
		lastCoordinate = new System.Drawing.PointL(0, 0);
		lastCoordinateReset = true;
	}

	/// <summary>
	/// リセット（Line系）
	/// </summary>
	internal void ResetLastPoint()
	{
		lastPoint = new System.Drawing.PointL(0, 0);
		lastPointReset = true;
	}

	/// <summary>
	/// 出力
	/// </summary>
	internal void WriteShape(StreamWriter writer, long fillFlag, CoordinateFormatter formatter, AbstractData data, bool omitSameAxis, bool isRotated)
	{
		//AperTureMacro出力
		bool isLine = IsLineType(data);
		// Lines, arcs, circles, routes and arc routes keep the chain; anything else breaks it, so
		// the next line starts with a full move.
		if (!isLine)
		{
			ResetLastPoint();
		}
		// Order matters because the first match wins: a solid Circle goes to WriteCircle, a
		// non-solid one falls through to WriteArc, and an item matching none of the tests writes
		// nothing.
		if (IsLineShape(data)) { WriteLineShape(writer, formatter, data, omitSameAxis); return; }
		if (IsCircle(data)) { WriteCircle(writer, formatter, data); return; }
		if (IsArc(data)) { WriteArc(writer, formatter, data); return; }
		if (IsRectangle(data)) { WriteRectangle(writer, formatter, data); return; }
		if (IsFlashablePad(data, isRotated)) { WritePad(writer, formatter, data, omitSameAxis); return; }
		if (IsOctagon(data)) { WriteOctagon(writer, fillFlag, formatter, data, omitSameAxis); return; }
		if (IsFillingShape(data)) { WriteFillingShape(writer, formatter, data); return; }
		if (IsPath(data)) { WritePaths(writer, formatter, data); }
	}

	#region AperTureMacro判定

	/// <summary>
	/// AperTureMacro判定
	/// </summary>
	public bool IsFlashableRoundPad(Renrano.Data.PCB.AbstractData data, bool isRotated)
	{
		// Public entry point to the same flashability test WriteShape uses, so callers can decide
		// whether an aperture can be flashed.
		return IsFlashablePad(data, isRotated);
	}

	/// <summary>
	/// D01座標移動：Line系
	/// </summary>
	private bool IsLineType(AbstractData data)
	{
		//Lineタイプ
		return data.ItemType.EqualsAny(new object[] { PCBItemType.Line, PCBItemType.Arc, PCBItemType.Circle, PCBItemType.Route, PCBItemType.ArcRoute });
	}

	/// <summary>
	/// D01座標移動：LinePathVertex
	/// </summary>
	private bool IsLineShape(AbstractData data)
	{
		//LineShapeタイプでPathではないもの
		return data.IsLineShape && !(data is IPaths);
	}
	private bool IsCircle(AbstractData data)
	{
		//Lineタイプか
		var lineType = data.SharedLineType;
		if (lineType == LineType.Solid)
		{
			//円タイプ
			if (data.ItemType.Equals(PCBItemType.Circle)) { return true; }
			// An Arc whose start and end angles are equal is treated as a full circle.
			if (data.ItemType.Equals(PCBItemType.Arc) && data.SharedStartAngle == data.SharedEndAngle) { return true; }
		}
		return false;
	}

	/// <summary>
	/// 円弧判定
	/// </summary>
	private bool IsArc(AbstractData data)
	{
		//円と弧
		if (data.ItemType.Equals(PCBItemType.Circle) || data.ItemType.Equals(PCBItemType.Arc)) { return true; }
		//円弧WireRoute
		return data.ItemType.Equals(PCBItemType.ArcRoute);
	}
	/// <summary>
	/// Rectangle判定
	/// </summary>
	private bool IsRectangle(AbstractData data)
	{
		return data is Rectangle;
	}

	/// <summary>
	/// 円孔判定
	/// </summary>
	private bool IsFlashablePad(AbstractData data, bool isRotated)
	{
		//Rect半径がない
		if (data.SharedRectRadius == 0)
		{
			//丸、丸ドリル
			if (data.ItemType.EqualsAny(new object[] { PCBItemType.RoundPad, PCBItemType.RoundDrill, PCBItemType.SquareDrill, PCBItemType.SlotDrill, PCBItemType.RectangleDrill })) { return true; }
			//正方形、長方形、長円
			if (data.ItemType.EqualsAny(new object[] { PCBItemType.SquarePad, PCBItemType.RectanglePad, PCBItemType.OblongPad }))
			{
				//回転なし
				if (!isRotated) { return true; }
				//値を変更すると戻せないので、回転ありの場合は出来ない
			}
		}
		// A non-zero SharedRectRadius rules out flashing for every pad type.
		return false;
	}
	/// <summary>
	/// 八角形
	/// </summary>
	private bool IsOctagon(AbstractData data)
	{
		//八角形
		return data.ItemType.EqualsAny(new object[] { PCBItemType.OctagonPad });
	}

	/// <summary>
	///塗潰判定 
	/// </summary>
	private bool IsFillingShape(AbstractData data)
	{
		//塗り潰し：枠線部分の円出力あり
		return data is FillingShape;
	}
	/// <summary>
	/// Path判定
	/// </summary>
	private bool IsPath(AbstractData data)
	{
		//Path
		return data is IPaths;
	}
	#endregion

	#region 分割出力

	private void WriteLineShape(StreamWriter writer, CoordinateFormatter formatter, AbstractData data, bool omitSameAxis)
	{
		if (data is Line line)
		{
			// Outline lines whose parent is a FillingShape or FilledCircle first try to join
			// lastPoint to their start through WriteLineStart.
			if (data.ParentData != null && data.ParentData.ItemType.EqualsAny(new object[] { PCBItemType.FillingShape, PCBItemType.FilledCircle }))
			{
				//塗りつぶしの形状線
				WriteLineStart(writer, formatter, data, omitSameAxis);
			}
			// Each segment goes through WriteLineTo, which skips the move when a segment begins
			// where the previous one ended, so contiguous segments become one chain of D01 draws.
			var seg = line.GetLineSegments();
			for (int b = 0; b < seg.Length; b++)
			{
				DrawingObjectBuilder.LineSegment lineseg = seg[b];
				WriteLineTo(writer, formatter, omitSameAxis, lineseg.P1, lineseg.P2);
			}
			return;
		}
		// Line shapes that are not a Line object are written as a single segment from their start
		// point to their end point.
		var sp = data.GetStartPoint();
		var ep = data.GetEndPoint();
		//線種なし
		WriteLineTo(writer, formatter, omitSameAxis, sp, ep);
	}
	private void WriteCircle(StreamWriter writer, CoordinateFormatter formatter, AbstractData data)
	{
		if (!HeaderWritten)
		{
			writer.WriteLine("%LPD*%");
			HeaderWritten = true;
		}

		//円孔Flash
		writer.WriteLine(string.Format("{0}D02*", formatter.FormatOffsetCoordinates(data.SharedPointX + data.SharedRadius, data.SharedPointY)));
		// G75 enables multi-quadrant mode and G03 draws counter-clockwise; the offset (-radius,0)
		// points from the start back to the centre, and since no end coordinate is given the arc
		// closes on its start, forming a full circle.
		writer.WriteLine(string.Format("{0}G75*G03*D01*", formatter.FormatCoordinates(-data.SharedRadius, 0L)));

		//円孔以降で移動点を始点とする
		lastPoint.X = data.SharedPointX + data.SharedRadius;
		lastPoint.Y = data.SharedPointY;
	}

	private void WriteArc(StreamWriter writer, CoordinateFormatter formatter, AbstractData data)
	{
		// IsArc only admits Arc, Circle and ArcRoute, so the final cast assumes ArcRoute.
		DrawingObjectBuilder.ArcSegment[] c;
		if (data is Arc)
		{
			c = ((Arc)data).GetArcSegments();
		}
		else if (data is Circle)
		{
			c = ((Circle)data).GetArcSegments();
		}
		else
		{
			c = ((ArcRoute)data).GetArcSegments();
		}
		// A single segment with equal start and end angles is a full circle and is delegated to
		// WriteCircle.
		if (c.Count() == 1 && c.FirstOrDefault().StartAngle == c.FirstOrDefault().EndAngle)
		{
			//弧かと思ったら円
			WriteCircle(writer, formatter, data);
			return;
		}
		foreach (var d in c)
		{
			long sa = UnitConverterD.Degree2Du(d.StartAngle);
			long ea = UnitConverterD.Degree2Du(d.EndAngle);
			// For clockwise items d1 comes from the end angle and d2 from the start angle;
			// counter-clockwise items use the reverse, so d1 is always where drawing begins.
			var d1 = data.SharedIsClockwise ?
				Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(data.SharedPointX, data.SharedPointY, data.SharedRadius, ea, false) :
				Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(data.SharedPointX, data.SharedPointY, data.SharedRadius, sa, false);
			var d2 = data.SharedIsClockwise ?
				Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(data.SharedPointX, data.SharedPointY, data.SharedRadius, sa, false) :
				Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(data.SharedPointX, data.SharedPointY, data.SharedRadius, ea, false);
			var ds = formatter.FormatPointPair(d1.X, d1.Y, d2.X, d2.Y); //始点終点判定
			// The arc is written only when FormatPointPair yields exactly two strings, used as the
			// start and end coordinates.
			if (ds != null && ds.Count == 2)
			{
				if (!HeaderWritten)
				{
					writer.WriteLine("%LPD*%");
					HeaderWritten = true;
				}
				//ざくっとな
				var ffx = (data.SharedPointX - d1.X);
				var fxy = (data.SharedPointY - d1.Y);
				var fs = formatter.FormatPolarity(data.SharedIsClockwise);
				string s5 = formatter.FormatCoordinates(ffx, fxy);

				writer.WriteLine(string.Format("{0}D02*", ds[0]));
				// Writes the direction code from FormatPolarity, the end coordinate and the centre
				// offset, drawing with D01.
				writer.WriteLine(string.Format("{0}{1}{2}D01*", fs, ds[1], s5));

			}
			else
			{
				// aaad is the sweep measured in the drawing direction: start minus end for
				// clockwise, end minus start otherwise.
				long aaad;
				if (data.SharedIsClockwise)
				{
					aaad = data.SharedStartAngle - data.SharedEndAngle;
				}
				else
				{
					aaad = data.SharedEndAngle - data.SharedStartAngle;
				}
				// Sweeps above 180000000000 (half of the 360000000000 used for wrap-around in
				// CreateArcSegments) are written as two half arcs through the point opposite the
				// start.
				if (Renrano.Utility.Math.Instance.NormalizeAngle(aaad) > 180000000000)
				{
					long ffx = (data.SharedPointX - data.SharedStartPointX);
					long fxy = (data.SharedPointY - data.SharedStartPointY);
					string fs = formatter.FormatPolarity(data.SharedIsClockwise);
					string s5 = formatter.FormatCoordinates(ffx, fxy);
					writer.WriteLine(string.Format("{0}D02*", formatter.FormatOffsetCoordinates(data.SharedStartPointX, data.SharedStartPointY)));
					// With centre (0,0) and start (10,0), the first half arc ends at (-10,0) with
					// offset (-10,0), and the second returns to (10,0) with offset (10,0).
					writer.WriteLine(string.Format("{0}{1}{2}D01*",
						fs, formatter.FormatOffsetCoordinates(data.SharedPointX + ffx, data.SharedPointY + fxy), s5));

					writer.WriteLine(string.Format("{0}{1}{2}D01*",
						fs, formatter.FormatOffsetCoordinates(data.SharedStartPointX, data.SharedStartPointY), formatter.FormatCoordinates(-ffx, -fxy)));

				}
			}
		}
		// After all segments the chain position becomes the item's end point.
		lastPoint.X = data.SharedEndPointX;
		lastPoint.Y = data.SharedEndPointY;

	}

	private void WriteRectangle(StreamWriter writer, CoordinateFormatter formatter, AbstractData data)
	{
		// Every edge is a separate move-and-draw pair, and lastPoint is left unchanged.
		foreach (DrawingObjectBuilder.LineSegment au in ((Rectangle)data).GetLineSegments())
		{
			writer.WriteLine(string.Format("{0}D02*", formatter.FormatOffsetCoordinates(au.P1.X, au.P1.Y)));
			writer.WriteLine(string.Format("{0}D01*", formatter.FormatOffsetCoordinates(au.P2.X, au.P2.Y)));
		}
	}

	private void WritePad(StreamWriter writer, CoordinateFormatter formatter, AbstractData data, bool omitSameAxis)
	{
		// Pads flash at the centre from DataCalculator.GetPadCenter; with omitSameAxis WriteMoveTo
		// writes only the changed axis, otherwise both axes are written with D03.
		System.Drawing.PointL point = DataCalculator.GetPadCenter(data);

		if (omitSameAxis)
		{
			WriteMoveTo(writer, formatter, point);
		}
		else
		{
			//D03
			writer.WriteLine(string.Format("{0}D03*", formatter.FormatOffsetCoordinates(point.X, point.Y)));
		}
	}

	#endregion

	#region 塗りつぶし図形判定

	/// <summary>
	///塗潰判定:開始点判定 
	/// </summary>
	private void WriteOctagon(StreamWriter writer, long fillFlag, CoordinateFormatter formatter, AbstractData data, bool omitSameAxis)
	{
		//塗り潰し場所かどうか
		var tokuraShori = fillFlag;
		// Only a fillFlag of 0 flashes the octagon at its SharedPointX/SharedPointY; any other
		// value writes nothing.
		if (tokuraShori == 0)
		{
			//座標指定する場合の単位変換 座標点
			var pv = new System.Drawing.PointL(data.SharedPointX, data.SharedPointY);

			//塗り潰し場所判定
			if (omitSameAxis)
			{
				WriteMoveTo(writer, formatter, pv);
			}
			else
			{
				//D03指定
				writer.WriteLine(string.Format("{0}D03*", formatter.FormatOffsetCoordinates(pv.X, pv.Y)));
			}
		}

	}

	/// <summary>
	/// 塗りつぶし
	/// </summary>
	private void WriteFillingShape(StreamWriter writer, CoordinateFormatter formatter, AbstractData data)
	{

		var p0 = ((FillingShape)data).GetPolygonSegments(true);

		long[] px = p0.PointX, py = p0.PointY;

		// G36 opens a region; the first vertex carries no D code and each later vertex draws with
		// D01, until G37 closes the region.
		writer.WriteLine("G36*");
		for (int xs = 0; xs < px.Length; xs++)
		{
			System.Drawing.PointL qp = new System.Drawing.PointL(px[xs], py[xs]);
			string df = ((xs == 0) ? "" : "D01") + "*";
			writer.WriteLine("G01X" + formatter.FormatOffsetCoordinates(qp.X, qp.Y) + df);
		}
		writer.WriteLine("G37*\r\n");
	}

	#endregion

	/// <summary>
	/// Path出力
	/// </summary>
	private void WritePaths(StreamWriter writer, CoordinateFormatter formatter, AbstractData data)
	{

		var h = new List<IPaths>();
		var at = data.ItemType;
		// A DynamicCopper is expanded into its static coppers; any other item is treated as a
		// single path.
		if (at == PCBItemType.DynamicCopper)
		{
			foreach (AbstractData i in data.SharedInnerObjects.StaticCoppers)
			{
				h.Add(i as IPaths);
			}
		}
		else
		{
			h.Add(data as IPaths);
		}

		#region ルートを分解する処理

		foreach (var bp in h)
		{
			var lu = new List<List<AbstractPathVertex>>();
			// The Polygon and PolyRoute branches test and read data itself; other kinds, including
			// each static copper, use bp.ToOnePath.
			if (data.ItemType == PCBItemType.Polygon)
			{
				//Fillは半径分を戻して、Lineのみにして分解処理
				if (data.SharedRadius > 0)
				{
					data.SetRadius(data.SharedRadius, true);
				}
				var at2 = GetPathLists((AbstractVoid)(data as Polygon));
				foreach (var ev in at2)
				{
					// Empty vertex lists are dropped so that no empty G36/G37 region is written.
					if (ev.Any())
					{
						lu.Add(ev);
					}
				}
			}
			else if (data.ItemType == PCBItemType.PolyRoute)
			{
				//Routeは分解
				var at2 = ((PolyRoute)data).ToOnePathes();
				foreach (var ev in at2)
				{
					if (ev.Any())
					{
						lu.Add(ev);
					}
				}
			}
			else
			{
				var ev = bp.ToOnePath();
				if (ev.Any())
				{
					lu.Add(ev);
				}
			}
			foreach (var ev in lu)
			{
				//塗り潰し場所をかえす
				long lasx = long.MaxValue, lasy = long.MaxValue;

				//設定
				if (!HeaderWritten)
				{
					writer.WriteLine("%LPD*%");
					HeaderWritten = true;
				}

				//中間基点設定
				writer.WriteLine("G36*");
				// The loop runs one step past the last vertex to revisit ev[0], which closes the
				// contour unless the pen is already there.
				for (int au = 0; au <= ev.Count; au++)
				{
					string df = ((au == 0) ? "" : "D01") + "*";
					AbstractPathVertex dg = null;
					if (au == ev.Count)
					{
						dg = ev[0];
						if (dg is LinePathVertex)
						{
							if (!(lasx == dg.SharedPointX && lasy == dg.SharedPointY))
							{
								writer.WriteLine("G01X" + formatter.FormatOffsetCoordinates(dg.SharedPointX, dg.SharedPointY) + df);
							}
						}
						else if (dg is ArcPathVertex)
						{
							if (!(lasx == dg.SharedStartPointX && lasy == dg.SharedStartPointY))
							{
								writer.WriteLine("G01X" + formatter.FormatOffsetCoordinates(dg.SharedStartPointX, dg.SharedStartPointY) + df);
							}
						}
					}
					else
					{
						dg = ev[au];
						if (dg is LinePathVertex)
						{
							if (!(lasx == dg.SharedPointX && lasy == dg.SharedPointY))
							{
								writer.WriteLine("G01X" + formatter.FormatOffsetCoordinates(dg.SharedPointX, dg.SharedPointY) + df);
								lasx = dg.SharedPointX;
								lasy = dg.SharedPointY;
							}
						}
						else if (dg is ArcPathVertex)
						{
							// Endpoints are compared after ConvertToUnit because an arc whose
							// distinct endpoints format to the same coordinate cannot be drawn;
							// such an arc becomes a straight move to its start.
							var startX = formatter.ConvertToUnit(dg.SharedStartPointX);
							var startY = formatter.ConvertToUnit(dg.SharedStartPointY);
							var endX = formatter.ConvertToUnit(dg.SharedEndPointX);
							var endY = formatter.ConvertToUnit(dg.SharedEndPointY);

							//始点と終点が同じ場合は弧は描けないので、開始→終了→開始の線分を描く
							//360°同じ角度で始点終点が同じ場合はラインで書く
							if (dg.SharedStartPointX != dg.SharedEndPointX || dg.SharedStartPointY != dg.SharedEndPointY)
							{
								//浮動小数点での確認
								if (startX == endX && startY == endY)
								{
									if (!(lasx == dg.SharedPointX && lasy == dg.SharedPointY))
									{
										writer.WriteLine(string.Format("G01X{0}{1}",
											formatter.FormatOffsetCoordinates(dg.SharedStartPointX, dg.SharedStartPointY), df));
										lasx = dg.SharedEndPointX;
										lasy = dg.SharedEndPointY;
									}
									continue;
								}
							}

							// Moves to the arc start only when the previous vertex did not already
							// end there.
							if (!(lasx == dg.SharedStartPointX && lasy == dg.SharedStartPointY))
							{
								writer.WriteLine("G01X" + formatter.FormatOffsetCoordinates(dg.SharedStartPointX, dg.SharedStartPointY) + df);
							}
							// CreateArcSegments returns a single arc when the endpoints differ and
							// splits a closed circle into pieces.
							foreach (var bv in CreateArcSegments(new System.Drawing.PointL(dg.SharedPointX, dg.SharedPointY),
								dg.SharedStartPointX, dg.SharedStartPointY, dg.SharedEndPointX, dg.SharedEndPointY,
								dg.SharedRadius, dg.SharedStartAngle, dg.SharedEndAngle, dg.SharedIsClockwise))
							{
								// lp and lq give the offset from each piece's start to the centre,
								// written after the direction code and the end coordinate.
								long lp = bv.SharedPointX - bv.SharedStartPointX;
								long lq = bv.SharedPointY - bv.SharedStartPointY;
								string dev = formatter.FormatPolarity(bv.SharedIsClockwise);
								string dic = formatter.FormatCoordinates(lp, lq);
								writer.WriteLine(string.Format("{0}{1}{2}*", dev, formatter.FormatOffsetCoordinates(bv.SharedEndPointX, bv.SharedEndPointY), dic));
								lasx = bv.SharedEndPointX;
								lasy = bv.SharedEndPointY;
							}
						}
					}
				}
				writer.WriteLine("G37*\r\n");
			}
		}

		#endregion
	}

	private void WriteLineStart(StreamWriter writer, CoordinateFormatter formatter, AbstractData data, bool omitSameAxis)
	{
		// WriteLineStart connects lastPoint to the line start only for short joins along one axis;
		// otherwise it leaves the connection to WriteLineTo.
		long th = data.SharedLineThickness;
		var sa = data.GetStartPoint();
		// With no known previous point, or when the pen is already at the start, nothing is
		// written.
		if (lastPointReset)
		{
			return;
		}
		if (lastPoint.Equals(sa.X, sa.Y))
		{
			return;
		}
		// A gap longer than the line thickness, or one that changes both axes, breaks the chain:
		// the reset flag makes the next WriteLineTo write an explicit move.
		if (Renrano.Utility.Math.Instance.Diagonal(lastPoint.X, lastPoint.Y, sa.X, sa.Y, true) > th || lastPoint.X != sa.X && lastPoint.Y != sa.Y)
		{

			lastPointReset = true;
		}
		else if (omitSameAxis)
		{
			// Example: lastPoint (0,5), start (0,8), thickness 10: the gap is 3, X is unchanged,
			// so only Y is written with D01.
			if ((lastPoint.X == sa.X && lastPoint.Y != sa.Y))
			{
				writer.WriteLine(string.Format("G01X{0}D01*", formatter.FormatY(sa.Y)));
			}
			else if (lastPoint.X == sa.X)
			{
				//始点と終点が同じならスルー
			}
			else if (lastPoint.Y == sa.Y) { writer.WriteLine(string.Format("G01X{0}D01*", formatter.FormatX(sa.X))); }
		}
		else
		{
			writer.WriteLine(string.Format("G01X{0}D01*", formatter.FormatOffsetCoordinates(sa.X, sa.Y)));
		}
		// lastPoint advances to the start even when the chain was broken, and the flag still
		// forces the move.
		lastPoint.X = sa.X; lastPoint.Y = sa.Y;
	}

	private void WriteLineTo(StreamWriter writer, CoordinateFormatter formatter, bool omitSameAxis, System.Drawing.PointL start, System.Drawing.PointL end)
	{
		// After a reset, a move to the start is written and the flag is cleared so the chain can
		// continue.
		if (lastPointReset)
		{
			writer.WriteLine(string.Format("G01{0}*", formatter.FormatOffsetCoordinates(start.X, start.Y)));//Movesコマンド
			lastPointReset = false;
		}
		else if (!lastPoint.Equals(start.X, start.Y))
		{
			writer.WriteLine(string.Format("G01{0}*", formatter.FormatOffsetCoordinates(start.X, start.Y)));//Movesコマンド
		}
		// With omitSameAxis only the changed axis is written: start (10,20) to end (10,50) writes
		// just Y through FormatY.
		if (omitSameAxis)
		{
			if (start.X == end.X)
			{
				writer.WriteLine(string.Format("G01X{0}D01*", formatter.FormatY(end.Y)));

			}
			else if (start.Y == end.Y)
			{
				writer.WriteLine(string.Format("G01X{0}D01*", formatter.FormatX(end.X)));

			}
			else
			{
				writer.WriteLine(string.Format("G01X{0}D01*", formatter.FormatOffsetCoordinates(end.X, end.Y)));
			}
		}
		else
		{
			writer.WriteLine(string.Format("G01X{0}D01*", formatter.FormatOffsetCoordinates(end.X, end.Y)));
		}
		// Storing the end point lets the next segment skip its move when it begins here.
		lastPoint.X = end.X; lastPoint.Y = end.Y;
	}

	private void WriteMoveTo(StreamWriter writer, CoordinateFormatter formatter, System.Drawing.PointL point)
	{
		// The flash logic mirrors WriteLineTo's but uses lastCoordinate; a point equal to the
		// previous flash position writes nothing.
		if (lastCoordinateReset)
		{
			writer.WriteLine(string.Format("G01X{0}D03*", formatter.FormatOffsetCoordinates(point.X, point.Y)));//Flash
			lastCoordinateReset = false;
		}
		else if (!lastCoordinate.Equals(point.X, point.Y))
		{
			if (lastCoordinate.X == point.X)
			{
				writer.WriteLine(string.Format("G01X{0}D03*", formatter.FormatY(point.Y)));//Flash
			}
			else if (lastCoordinate.Y == point.Y)
			{
				writer.WriteLine(string.Format("G01X{0}D03*", formatter.FormatX(point.X)));//Flash
			}
			else
			{
				writer.WriteLine(string.Format("G01X{0}D03*", formatter.FormatOffsetCoordinates(point.X, point.Y)));//Flash
			}

		}
		lastCoordinate.X = point.X; lastCoordinate.Y = point.Y;
	}

	#region コピー
	#region Path系
	/// <summary>
	/// 全VectorsSetリストを返す
	/// </summary>
	private List<List<AbstractPathVertex>> GetPathLists(AbstractVoid shape)
	{
		List<List<AbstractPathVertex>> result = new List<List<AbstractPathVertex>>();
		// Filling shapes, filled circles and area shapes take their contours from ToDrawAreas;
		// every other type uses ToDrawAreaVectorSets, and each VectorsSet becomes one vertex list.
		switch (shape.ItemTypeBit)
		{
			case PCBItemType.BitType.FillingShape:
			case PCBItemType.BitType.FilledCircle:
			case PCBItemType.BitType.AreaShape:
				foreach (VectorsSet q in shape.ToDrawAreas())
				{
					result.Add(AbstractVoid.ToOnePath(q.Type1, q.Type2));
				}
				break;
			default:
				foreach (VectorsSet q in shape.ToDrawAreaVectorSets())
				{
					result.Add(AbstractVoid.ToOnePath(q.Type1, q.Type2));
				}
				break;
		}
		return result;
	}
	#endregion

	#region ArcSegmentを生成する
	private List<ArcPathVertex> CreateArcSegments(System.Drawing.PointL point, long x1, long y1, long x2, long y2, long radius, long fromAngle, long toAngle, bool isClockWise)
	{
		List<ArcPathVertex> list = new List<ArcPathVertex>();

		long oneAngle = 180000000000;

		//始点と終点が異なる場合は分割しない
		if (x1 != x2 || y1 != y2)
		{
			list.Add(new ArcPathVertex(point.X, point.Y, radius, x1, y1, x2, y2, isClockWise));
			return list;
		}

		long lastX = x1;
		long lastY = y1;
		long lastAngle = fromAngle;

		//円弧分割の角度を補正する
		//反時計回りで終了点が始点より前にある場合、正角度に調整する
		if (!isClockWise)
		{
			// The end angle is shifted by a full turn so it lies ahead of the start in the travel
			// direction; counter-clockwise 0 to 0 becomes 0 to 360000000000.
			if (toAngle <= fromAngle) toAngle += 360000000000;
		}
		//時計回りで終了点が始点より後ろにある場合、負角度に調整する
		else
		{
			if (toAngle >= fromAngle) toAngle -= 360000000000;
		}
		// divAngle is 2, so a closed circle yields at most two pieces: 0 to 180000000000, then
		// 180000000000 back to (x2,y2).
		long divAngle = 360000000000 / oneAngle;//Dev解像度
		for (int i = 0; i < divAngle; i++)
		{
			if (!isClockWise)
			{
				lastAngle += oneAngle;
				if (lastAngle < toAngle)
				{
					double radian = UnitConverterD.Du2Radian(lastAngle);
					// Intermediate points are cast to long before Long_.Floor is applied.
					long nextX = Long_.Floor((long)(System.Math.Cos(radian) * radius + point.X));
					long nextY = Long_.Floor((long)(System.Math.Sin(radian) * radius + point.Y));
					list.Add(new ArcPathVertex(point.X, point.Y, radius, lastX, lastY, nextX, nextY, isClockWise));
					lastX = nextX;
					lastY = nextY;
					continue;
				}
			}
			else
			{
				lastAngle -= oneAngle;
				if (lastAngle > toAngle)
				{
					double radian = UnitConverterD.Du2Radian(lastAngle);
					long nextX = Long_.Floor((long)(System.Math.Cos(radian) * radius + point.X));
					long nextY = Long_.Floor((long)(System.Math.Sin(radian) * radius + point.Y));
					list.Add(new ArcPathVertex(point.X, point.Y, radius, lastX, lastY, nextX, nextY, isClockWise));
					lastX = nextX;
					lastY = nextY;
					continue;
				}
			}
			//ループ終了
			list.Add(new ArcPathVertex(point.X, point.Y, radius, lastX, lastY, x2, y2, isClockWise));
			break;
		}

		return list;
	}

	#endregion
	#endregion

	/// <summary>
	/// Dispose
	/// </summary>
	void IDisposable.Dispose()
	{
	}
}
