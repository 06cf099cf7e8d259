/*
 * Lays out a set of symbols, chosen by ID, in rows across the sheet frame, ordered by reference.
 * When there is no frame it uses the maximal drawing area instead. CollectSymbols builds two maps
 * keyed by reference-with-gate-footer, keeping the first symbol per key together with its
 * normalized area. Execute walks the sorted keys and wraps to a new row when the right edge would
 * be passed, and PlaceSymbol issues one SetPoint command per symbol, all inside a single
 * multi-entry command section. lowestY carries the bottom of the current row between iterations so
 * the next row starts below its tallest symbol.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Command.Helper
{
	public class AlignSymbols
	{
		private IDataCore dataCore;
		private IEnumerable<int> addedSymbolIds;
		private Dictionary<string, Symbol> symbols;
		private Dictionary<string, RectangleLClass> areas;
		private FourWayType fourWayType;
		private long snapStep;
		private long gridStep;
		/// <summary>
		/// Smallest y reached by any symbol's area in the current row; the next row starts three
		/// snap steps below it.
		/// </summary>
		private long lowestY;

		public AlignSymbols(IDataCore active_data_core, IEnumerable<int> added_symbol_ids)
		{
			dataCore = active_data_core;
			addedSymbolIds = added_symbol_ids;
		}

		public void Execute()
		{
			CollectSymbols();
			if (symbols.Count == 0)
			{
				return;
			}
			Frame frame = dataCore.DataManager.Objects.Frame;
			RectangleLClass rectangleLClass = ((frame == null) ? null : frame.GetArea()) ?? ((RectangleLClass)dataCore.DataManager.GetMaximalArea());
			snapStep = dataCore.SchematicEnvironment.SnapStep;
			gridStep = dataCore.SchematicEnvironment.GridStep;
			// num is the gap between symbols and between rows (three snap steps); num2 is the
			// inset from the area's left and bottom edges (three grid steps).
			long num = snapStep * 3;
			long num2 = gridStep * 3;
			long num3 = CoordinatesConverter.Instance.SnapPointCeiling(rectangleLClass.Left + num2, snapStep);
			long num4 = CoordinatesConverter.Instance.SlashPoint(rectangleLClass.Bottom - num2, snapStep);
			long right = rectangleLClass.Right;
			lowestY = num4;
			using (dataCore.CreateSection_SheetMultiEntryCommand())
			{
				List<string> list = symbols.Keys.ToList();
				list.Sort(ReferenceComparer.Instance);
				foreach (string item in list)
				{
					Symbol symbol = symbols[item];
					RectangleLClass rectangleLClass2 = areas[item];
					// Wrap when this symbol would cross the right edge, starting the new row below
					// lowestY. Example: with snapStep 10 the gap is 30, and a row at y 1000
					// holding heights 40 and 70 leaves lowestY at 930, so the next row starts at
					// SlashPoint(900).
					if (num3 + rectangleLClass2.Width > right)
					{
						num3 = CoordinatesConverter.Instance.SnapPointCeiling(rectangleLClass.Left + num2, snapStep);
						num4 = CoordinatesConverter.Instance.SlashPoint(lowestY - num, snapStep);
					}
					if (lowestY > num4 - rectangleLClass2.Height)
					{
						lowestY = num4 - rectangleLClass2.Height;
					}
					PlaceSymbol(num3, num4, symbol, rectangleLClass2);
					num3 += CoordinatesConverter.Instance.SnapPointCeiling(rectangleLClass2.Width + num, snapStep);
				}
			}
		}

		private void CollectSymbols()
		{
			symbols = new Dictionary<string, Symbol>();
			areas = new Dictionary<string, RectangleLClass>();
			int[] array = addedSymbolIds.ToArray();
			int[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				int item = array2[i];
				Symbol symbol = dataCore.DataManager.Objects[item] as Symbol;
				if (symbol != null)
				{
					RectangleLClass value = symbol.GetArea((Data.AbstractData.AreaStates)65536).ToNormalize();
					string referenceWithGateFooter = symbol.ReferenceWithGateFooter;
					if (!symbols.ContainsKey(referenceWithGateFooter))
					{
						symbols[referenceWithGateFooter] = symbol;
						areas[referenceWithGateFooter] = value;
					}
				}
			}
		}

		private void PlaceSymbol(long x, long y, Symbol symbol, RectangleLClass area)
		{
			switch (fourWayType)
			{
			case FourWayType f when f == FourWayType.Left:
			{
				// Left alignment anchors the area's right edge at x, while the default anchors its
				// left edge. Both keep the offset between the symbol's point and its area, so that
				// the area, not the point, lands on (x, y).
				long num = symbol.PointX - area.Right;
				long num2 = symbol.PointY - area.Bottom;
				num = CoordinatesConverter.Instance.SlashPoint(num, snapStep);
				num2 = CoordinatesConverter.Instance.SlashPoint(num2, snapStep);
				dataCore.CommandManager.Commands.SetPoint.Exucecute(symbol.ID, x + num, y + num2);
				break;
			}
			default:
			{
				long num = symbol.PointX - area.Left;
				long num2 = symbol.PointY - area.Bottom;
				num = CoordinatesConverter.Instance.SnapPointCeiling(num, snapStep);
				num2 = CoordinatesConverter.Instance.SnapPointCeiling(num2, snapStep);
				dataCore.CommandManager.Commands.SetPoint.Exucecute(symbol.ID, x + num, y + num2);
				break;
			}
			}
		}
	}
}
