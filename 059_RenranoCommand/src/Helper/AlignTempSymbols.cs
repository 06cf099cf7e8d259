/*
 * Arranges the symbols held in temporary data outside the frame. With Left they are stacked in a
 * column to the left of the frame; with any other direction they are laid in a row below it.
 * ExecuteOutFrame stores the areas and options in fields, collects one symbol per
 * reference-with-gate-footer with an area that includes its pins, and picks a start point. For
 * each symbol it optionally wraps via NextRow, moves it with MoveSymbol and advances with
 * NextPosition, all inside one multi-entry command section. minX and minY record the farthest
 * extent of the current column or row so that a wrap clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

namespace Renrano.Command.Helper
{
	public class AlignTempSymbols
	{
		private AbstractData.AreaStates symbolAreaState = (AbstractData.AreaStates)65539;

		private AbstractData.AreaStates pinAreaState = (AbstractData.AreaStates)65536;

		private IDataCore dataCore;

		private Dictionary<string, Symbol> symbols;

		private Dictionary<string, RectangleLClass> areas;

		private RectangleLClass frameArea;

		private RectangleLClass objectsArea;

		private FourWayType fourWayType;

		private bool isGateRowLimitEnabled;

		private int gateRowLimit;

		private long snapStep;

		private long startX;

		private long startY;

		/// <summary>
		/// Leftmost x reached in the current column (Left) or lowest y reached in the current row
		/// (other directions); NextRow extends it and starts the next column or row beyond it.
		/// </summary>
		private long minX;

		private long minY;

		private long margin;

		public AlignTempSymbols(IDataCore active_data_core)
		{
			dataCore = active_data_core;
		}

		public void ExecuteOutFrame(RectangleLClass frame_area, RectangleLClass objects_area, FourWayType four_way_type, int gate_row_limit, bool is_gate_row_limit_enabled)
		{
			frameArea = frame_area;
			objectsArea = objects_area;
			fourWayType = four_way_type;
			gateRowLimit = gate_row_limit;
			isGateRowLimitEnabled = is_gate_row_limit_enabled;
			CollectSymbols();
			if (symbols.Count == 0)
			{
				return;
			}
			snapStep = dataCore.SchematicEnvironment.SnapStep;
			// One snap step is the gap added by every ToStep call and, doubled, the clearance from
			// the frame and objects in SetStartPoint.
			margin = snapStep;
			SetStartPoint();
			long num = CoordinatesConverter.Instance.SlashPoint(startX, snapStep);
			long num2 = CoordinatesConverter.Instance.SlashPoint(startY, snapStep);
			minX = num;
			minY = num2;
			using (dataCore.CreateSection_SheetMultiEntryCommand())
			{
				List<string> list = symbols.Keys.ToList();
				// Counts symbols in the current row or column; NextRow raises it before each
				// placement.
				int gateRow = 0;
				foreach (string key in list)
				{
					Symbol value = symbols[key];
					RectangleLClass value2 = areas[key];
					if (isGateRowLimitEnabled)
					{
						var (item, num3, num4) = NextRow(num, num2, gateRow, value2);
						int num5 = item;
						long item2 = num3;
						long item3 = num4;
						num = item2;
						num2 = item3;
						gateRow = num5;
					}
					MoveSymbol(num, num2, value, value2);
					(long, long) tuple = NextPosition(num, num2, value2);
					num = tuple.Item1;
					num2 = tuple.Item2;
				}
			}
		}

		private void CollectSymbols()
		{
			symbols = new Dictionary<string, Symbol>();
			areas = new Dictionary<string, RectangleLClass>();
			Data.AbstractData[] array = dataCore.TempDataManager.Objects.Objects.ToArray();
			foreach (Data.AbstractData abstractData in array)
			{
				if (abstractData is Symbol symbol)
				{
					string referenceWithGateFooter = symbol.ReferenceWithGateFooter;
					if (!symbols.ContainsKey(referenceWithGateFooter))
					{
						symbols[referenceWithGateFooter] = symbol;
						areas[referenceWithGateFooter] = GetSymbolArea(symbol);
					}
				}
			}
		}

		private void SetStartPoint()
		{
			switch (fourWayType)
			{
			case FourWayType f when f == FourWayType.Left:
				// Left starts two margins left of whichever of the frame and objects reaches
				// farther left, at the frame's bottom. Other directions start at the frame's x,
				// two margins beyond the smaller y of the frame and objects.
				startX = ((frameArea.X > objectsArea.X) ? objectsArea.X : frameArea.X);
				startY = frameArea.Bottom;
				startX -= margin * 2;
				break;
			case FourWayType f when f == FourWayType.Right:
				startX = frameArea.X;
				startY = ((frameArea.Y > objectsArea.Y) ? objectsArea.Y : frameArea.Y);
				startY -= margin * 2;
				break;
			default:
				startX = frameArea.X;
				startY = ((frameArea.Y > objectsArea.Y) ? objectsArea.Y : frameArea.Y);
				startY -= margin * 2;
				break;
			}
		}

		private (int, long, long) NextRow(long x, long y, int gate_row, RectangleLClass area)
		{
			int i = gate_row + 1;
			// Wrap once the count passes the limit. Example: with limit 2 the counts run 1, 2,
			// then 3 exceeds it, so the third symbol resets the count to 1 and starts a new column
			// or row.
			bool num = i > gateRowLimit;
			if (num)
			{
				i = 1;
			}
			if (fourWayType == FourWayType.Left)
			{
				if (num)
				{
					// Left moves x past the widest symbol of the finished column and returns y to
					// the start; other directions mirror this on the y axis.
					x -= ToStep(minX - x);
					y = CoordinatesConverter.Instance.SlashPoint(startY, snapStep);
				}
				if (minX > x - area.Width)
				{
					minX = x - area.Width;
				}
				return (i, x, y);
			}
			if (num)
			{
				x = CoordinatesConverter.Instance.SlashPoint(startX, snapStep);
				y -= ToStep(minY - y);
			}
			if (minY > y - area.Height)
			{
				minY = y - area.Height;
			}
			return (i, x, y);
		}

		private void MoveSymbol(long x, long y, Symbol symbol, RectangleLClass area)
		{
			switch (fourWayType)
			{
			case FourWayType f when f == FourWayType.Left:
			{
				// ToStep returns a magnitude plus a margin, so each offset from the symbol's point
				// to its area edge is at least one margin.
				long num3 = ToStep(symbol.PointX - area.Right);
				long num4 = ToStep(symbol.PointY - area.Bottom);
				long num5 = x - num3;
				long num6 = y - num4;
				symbol.Move(num5, num6);
				break;
			}
			default:
			{
				long num = ToStep(symbol.PointX - area.Left);
				long num2 = ToStep(symbol.PointY - area.Bottom);
				long num5 = x + num;
				long num6 = y - num2;
				symbol.Move(num5, num6);
				break;
			}
			}
		}

		private (long, long) NextPosition(long x, long y, RectangleLClass area)
		{
			switch (fourWayType)
			{
			case FourWayType f when f == FourWayType.Left:
				y -= ToStep(area.Height);
				break;
			case FourWayType f when f == FourWayType.Right:
				x += ToStep(area.Width);
				break;
			default:
				x += ToStep(area.Width);
				break;
			}
			return (x, y);
		}

		private long ToStep(long length)
		{
			long num = System.Math.Abs(length);
			// Example: a length of -45 becomes SlashPoint(45, snapStep) plus one margin, so
			// spacing never shrinks below the margin.
			return CoordinatesConverter.Instance.SlashPoint(num, snapStep) + margin;
		}

		private RectangleLClass GetSymbolArea(Symbol symbol)
		{
			// The area unions the symbol body with every pin area, so placement spacing accounts
			// for pins that stick out of the body.
			MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
			maximalAreaBuilder.AddArea(symbol.GetArea(symbolAreaState));
			AbstractPin[] pins = symbol.GetPins().ToArray();
			foreach (AbstractPin abstractPin in pins)
			{
				maximalAreaBuilder.AddArea(abstractPin.GetArea(pinAreaState));
			}
			return maximalAreaBuilder.BuildClass().ToNormalize();
		}
	}
}
