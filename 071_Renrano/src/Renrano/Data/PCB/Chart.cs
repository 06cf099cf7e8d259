/*
 * Builds a drill chart for PCB output: it groups drill objects into tool entries, gives each entry
 * a symbol and a tool number, fills text rows, and finally turns those rows into grid lines, text
 * and mark shapes. RecalcNCDrillChart clears the rows and writes a header row. For each
 * layer-length group it calls CreateApertureMap, then formats one row per entry. ToDrawData,
 * called afterwards, lays out every cell through ToObject and moves the whole table next to a
 * border rectangle. ToDrillMark, _tool_key_table and the _aperture_list keys persist across
 * recalculations, so a tool key keeps the same entry, symbol and tool number between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Math = System.Math;
namespace Renrano.Data.PCB;
/// <summary>
/// Each element is one chart row mapping a column name to its cell text; RecalcNCDrillChart writes
/// the header row (column names as their own text) at index 0.
/// </summary>
public class Chart : List<Dictionary<string, string>>
{
	/// <summary>
	/// Maps each ToolKey to a pair of (mark name, tool number). The pairs are seeded from the
	/// setting's mark table; keys seen for the first time get the next unused mark and the smallest
	/// unused positive tool number.
	/// </summary>
	public class ToDrillMarkKey
	{
		/// <summary>
		/// Mark names in DrillMarkType.Dictionary key order; these are handed out before any
		/// generated names.
		/// </summary>
		private List<string> _keys;

		/// <summary>
		/// Index of the next candidate mark; it only grows, and values past _keys.Count index into
		/// generated names instead.
		/// </summary>
		private int _key_counter;

		/// <summary>
		/// Stored pairs are handed out by reference from GetOrAssign, so a caller setting Type2
		/// changes the stored tool number.
		/// </summary>
		private Dictionary<ToolKey, Pair<string, int>> _map = new Dictionary<ToolKey, Pair<string, int>>();

		/// <summary>
		/// Marks and tools taken by seeded or assigned entries, so a new key never reuses one.
		/// </summary>
		private HashSet<string> _used_marks = new HashSet<string>();

		private HashSet<int> _used_tools = new HashSet<int>();

		public ToDrillMarkKey(NCDrillChartSetting setting)
		{
			_keys = DrillMarkType.Dictionary.Keys.ToList();
			// If two mark-table items give the same ToolKey, the later one wins in _map, but the
			// marks and tools of both stay reserved.
			foreach (NCDrillChartSettingMarkTable item in setting.MarkTable)
			{
				_map[item.ToToolKey()] = new Pair<string, int>(item.MarkType, item.Tool);
				_used_marks.Add(item.MarkType);
				_used_tools.Add(item.Tool);
			}
		}

		/// <summary>
		/// Returns the existing pair, or creates one. For example, with keys [A,B,C] where A is
		/// seeded, the first new key skips A and gets B; with tools {1,2} used it gets tool 3.
		/// </summary>
		public Pair<string, int> GetOrAssign(ToolKey key)
		{
			if (!_map.ContainsKey(key))
			{
				string text;
				do
				{
					// Once the list is exhausted, counter minus list size picks a generated name;
					// with 3 listed keys, counter 3 gives generated index 0.
					if (_key_counter < _keys.Count())
					{
						List<string> keys = _keys;
						int key_counter = _key_counter;
						_key_counter = key_counter + 1;
						text = keys[key_counter];
					}
					else
					{
						int key_counter = _key_counter;
						_key_counter = key_counter + 1;
						text = GateFooterConverter.ToGateFooterWithOutDiagonal(key_counter - _keys.Count());
					}
				}
				while (_used_marks.Contains(text));
				// Smallest positive tool number not yet used, searched upward from 1.
				int num3 = 1;
				while (_used_tools.Contains(num3))
				{
					num3++;
				}
				_map[key] = new Pair<string, int>(text, num3);
				_used_marks.Add(text);
				_used_tools.Add(num3);
			}
			return _map[key];
		}

		/// <summary>
		/// Lookup only; unlike GetOrAssign it never creates an entry, which lets CreateApertureMap
		/// probe alternative angle keys without reserving marks for them.
		/// </summary>
		public bool ContainsKey(ToolKey key)
		{
			if (_map.ContainsKey(key))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns a new dictionary with new Pair objects, so changing the result leaves _map
		/// untouched.
		/// </summary>
		public Dictionary<ToolKey, Pair<string, int>> GetMap()
		{
			Dictionary<ToolKey, Pair<string, int>> dictionary = new Dictionary<ToolKey, Pair<string, int>>();
			foreach (ToolKey key in _map.Keys)
			{
				dictionary[key] = new Pair<string, int>(_map[key].Type1, _map[key].Type2);
			}
			return dictionary;
		}
	}

	/// <summary>
	/// Drill objects collected per chart entry. Keys survive across CreateApertureMap calls; only
	/// their lists are cleared.
	/// </summary>
	private Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> _aperture_list = new Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>>();

	/// <summary>
	/// Never cleared, so one ToolKey keeps resolving to the same entry object, which is also the
	/// _aperture_list key.
	/// </summary>
	private Dictionary<ToolKey, NCDrillChartSettingMarkTable> _tool_key_table = new Dictionary<ToolKey, NCDrillChartSettingMarkTable>();

	private string _font;

	/// <summary>
	/// Set to -1 in the constructor and passed unchanged to every created drawing object.
	/// </summary>
	private int _layer;

	/// <summary>
	/// Position in the five-layer rotation used by NextMarkLayer.
	/// </summary>
	private int _counter;

	private NCDrillChartSetting _setting;

	private NCDrillSetting _drill_setting;

	/// <summary>
	/// Symbol text to mark layer name, so the same symbol is drawn on the same layer in every row.
	/// </summary>
	private Dictionary<string, string> _mark_layer_type_dic = new Dictionary<string, string>();

	public ToDrillMarkKey ToDrillMark;

	public Chart(NCDrillChartSetting chartsetting, NCDrillSetting drillsetting)
	{
		_setting = chartsetting;
		_drill_setting = drillsetting;
		ToDrillMark = new ToDrillMarkKey(_setting);
		_font = _setting.FontName;
		_layer = -1;
	}

	/// <summary>
	/// Appends the empty row before returning it, so the caller fills a row that is already part of
	/// the chart.
	/// </summary>
	public Dictionary<string, string> NewLine()
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		Add(dictionary);
		return dictionary;
	}

	/// <summary>
	/// Rotates through the five mark layers; the sixth distinct symbol gets DrillChart_Mark_1
	/// again. The default branch resets a counter outside 0..4.
	/// </summary>
	private string NextMarkLayer()
	{
		int counter = _counter;
		_counter = counter + 1;
		switch (counter)
		{
		case 0:
			return "DrillChart_Mark_1";
		case 1:
			return "DrillChart_Mark_2";
		case 2:
			return "DrillChart_Mark_3";
		case 3:
			return "DrillChart_Mark_4";
		case 4:
			_counter = 0;
			return "DrillChart_Mark_5";
		default:
			_counter = 0;
			return "DrillChart_Mark_1";
		}
	}

	/// <summary>
	/// Turns one cell's text into drawing objects. Symbol cells become a vector mark on a
	/// per-symbol layer, except the literal header text, which is drawn as plain text. Other
	/// non-empty text goes on the base layer, and empty non-mark text gives an empty list.
	/// </summary>
	public List<AbstractData> ToObject(string str, bool is_mark, bool is_contained_chart)
	{
		List<AbstractData> list = new List<AbstractData>();
		long num = _setting.TextWidth / 2;
		long num2 = _setting.TextHeight / 2;
		if (is_mark && DrillChartColumnType.Symbol.ToString() != str)
		{
			if (!_mark_layer_type_dic.ContainsKey(str))
			{
				_mark_layer_type_dic[str] = NextMarkLayer();
			}
			string layerName = _mark_layer_type_dic[str];
			// Inside the chart the mark is sized to the text width so it fits a text row;
			// otherwise the configured mark size is used.
			long num3 = (is_contained_chart ? _setting.TextWidth : _setting.MarkSize);
			if (DrillMarkType.Dictionary.ContainsKey(str))
			{
				foreach (AbstractVector vectorData in VectorMarkTable.GetVectorDatas(DrillMarkType.Dictionary[str], num3))
				{
					AbstractData item = vectorData.ToData(_setting.TextLineThickness, _layer, layerName);
					list.Add(item);
				}
			}
			else
			{
				foreach (AbstractVector vectorData2 in VectorMarkTable.GetVectorDatas(DrillMarkType.Cross, num3))
				{
					AbstractData item2 = vectorData2.ToData(_setting.TextLineThickness, _layer, layerName);
					list.Add(item2);
				}
				// With TextWidth 1000 and TextHeight 600, num4 is 50, so the label gets 550 and
				// 350 as its first coordinate pair and 450 and 250 as its size arguments.
				long num4 = _setting.TextWidth / 20;
				Text text = new Text(str, _font, num + num4, num2 + num4, num - num4, num2 - num4, 0L, _setting.TextLineThickness, mirror: false, italic: false, isReversal: false, isTextLocked: false, TextType.Outline, _setting.TextPitch, Align.LeftBottom, _layer, layerName);
				text.RefreshDrawData();
				list.Add(text);
			}
		}
		else if (!str.IsEmpty())
		{
			// Plain text is placed at the origin with full text size and left-top alignment;
			// ToDrawData moves it into its cell.
			Text text2 = new Text(str, _font, 0L, 0L, _setting.TextWidth, _setting.TextHeight, 0L, _setting.TextLineThickness, mirror: false, italic: false, isReversal: false, isTextLocked: false, TextType.Outline, _setting.TextPitch, Align.LeftTop, _layer, "DrillChart_base");
			text2.RefreshDrawData();
			list.Add(text2);
		}
		return list;
	}

	/// <summary>
	/// Lays out the rows as a grid and moves the result next to border_area. It requires at least
	/// one row, because list2.Max throws on an empty list.
	/// </summary>
	public List<AbstractData> ToDrawData(RectangleL border_area)
	{
		List<AbstractData> list = new List<AbstractData>();
		long outLineThickness = _setting.OutLineThickness;
		Dictionary<string, long> dictionary = new Dictionary<string, long>();
		List<long> list2 = new List<long>();
		List<Dictionary<string, Pair<List<AbstractData>, RectangleL>>> list3 = new List<Dictionary<string, Pair<List<AbstractData>, RectangleL>>>();
		// Padding between a cell's content and its grid lines: the margin plus half of the text
		// stroke and half of the outline stroke.
		long num = _setting.Margin + _setting.TextLineThickness / 2 + _setting.OutLineThickness / 2;
		// Rows are walked from last to first, so list3[0] is the last row and the header ends up
		// at the highest y in the later pass.
		for (int num2 = Count - 1; num2 >= 0; num2--)
		{
			Dictionary<string, string> dictionary2 = base[num2];
			long num3 = 0L;
			Dictionary<string, Pair<List<AbstractData>, RectangleL>> dictionary3 = new Dictionary<string, Pair<List<AbstractData>, RectangleL>>();
			list3.Add(dictionary3);
			foreach (string key in dictionary2.Keys)
			{
				Pair<List<AbstractData>, RectangleL> value = null;
				bool is_mark = key == DrillChartColumnType.Symbol.ToString();
				List<AbstractData> list4 = ToObject(dictionary2[key], is_mark, is_contained_chart: true);
				foreach (AbstractData item in list4)
				{
					// Header items and non-symbol text are shifted down from their top-left
					// anchor. Symbol marks in body rows get only the x padding, because they are
					// centred vertically later.
					if (num2 == 0 || (item.ItemType == PCBItemType.Text && !is_mark))
					{
						item.Move(num, -num - _setting.OutLineThickness);
					}
					else
					{
						item.Move(num, 0L);
					}
				}
				if (list4.Count == 1)
				{
					// The cell rectangle is the shape area of its objects (unioned when there are
					// several), passed through ToMargin(-num).
					value = new Pair<List<AbstractData>, RectangleL>(list4, (RectangleL)list4.First().GetArea(AbstractData.AreaStates.Shape).ToMargin(-num));
				}
				else
				{
					MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
					foreach (AbstractData item2 in list4)
					{
						maximalAreaBuilder.AddArea(item2.GetArea(AbstractData.AreaStates.Shape));
					}
					value = new Pair<List<AbstractData>, RectangleL>(list4, maximalAreaBuilder.Build().ToMargin(-num));
				}
				dictionary3[key] = value;
				// A column's width is the widest cell with that key over all rows; a row's height
				// is its tallest cell.
				if (!dictionary.ContainsKey(key) || dictionary[key] < value.Type2.Width)
				{
					dictionary[key] = value.Type2.Width;
				}
				if (num3 < value.Type2.Height)
				{
					num3 = value.Type2.Height;
				}
			}
			list2.Add(num3);
		}
		// Every row is then given the tallest row's height, so the grid rows are uniform.
		long value2 = list2.Max();
		for (int i = 0; i < list2.Count; i++)
		{
			list2[i] = value2;
		}
		// num4 becomes the total table width and num5 the total table height.
		long num4 = 0L;
		long num5 = 0L;
		foreach (long value3 in dictionary.Values)
		{
			num4 += value3;
		}
		foreach (long item3 in list2)
		{
			num5 += item3;
		}
		// A left border, then a vertical line at each cumulative column edge; with widths 300 and
		// 500, lines sit at x = 0, 300 and 800.
		list.Add(new Line(0L, 0L, 0L, num5, LineType.Solid, outLineThickness, _layer, "DrillChart_base"));
		long num6 = 0L;
		foreach (long value4 in dictionary.Values)
		{
			num6 += value4;
			list.Add(new Line(num6, 0L, num6, num5, LineType.Solid, outLineThickness, _layer, "DrillChart_base"));
		}
		// A bottom border, then a horizontal line at the top of each row.
		list.Add(new Line(0L, 0L, num4, 0L, LineType.Solid, outLineThickness, _layer, "DrillChart_base"));
		long num7 = 0L;
		foreach (long item4 in list2)
		{
			num7 += item4;
			list.Add(new Line(0L, num7, num4, num7, LineType.Solid, outLineThickness, _layer, "DrillChart_base"));
		}
		long num8 = 0L;
		// j counts rows from the bottom, and v is the top of row j. Text is placed at the row top,
		// which works because it was shifted down earlier.
		for (int j = 0; j < list3.Count; j++)
		{
			long v = num8 + list2[j];
			long num9 = 0L;
			Dictionary<string, Pair<List<AbstractData>, RectangleL>> dictionary4 = list3[j];
			foreach (string key2 in dictionary4.Keys)
			{
				foreach (AbstractData item5 in dictionary4[key2].Type1)
				{
					if (j + 1 == list3.Count || (item5.ItemType == PCBItemType.Text && key2 != DrillChartColumnType.Symbol.ToString()))
					{
						item5.Move(num9, v);
					}
					else
					{
						// Body symbol marks are centred in the row: with row height 1200 and
						// TextWidth 1000 the mark sits 100 above the row bottom.
						item5.Move(num9, num8 + (list2[j] - _setting.TextWidth) / 2);
					}
					list.Add(item5);
				}
				// Advances to the next column by that column's grid width, not by this cell's own
				// width.
				num9 += dictionary[key2];
			}
			num8 += list2[j];
		}
		long num10 = 0L;
		long num11 = 0L;
		long offsetX = _setting.OffsetX;
		long offsetY = _setting.OffsetY;
		// The table spans num10..num10+num4 and num11..num11+num5. For Left it ends offsetX before
		// border_area.Left with its top edge at Bottom - offsetY; other positions anchor on the
		// named side. A position matching no case leaves the table at the origin.
		switch (_setting.Position.ToFourWayType().ToBitType())
		{
		case FourWayType.BitType.Left:
			num10 = border_area.Left - num4 - offsetX;
			num11 = border_area.Bottom - num5 - offsetY;
			break;
		case FourWayType.BitType.Right:
			num10 = border_area.Right + offsetX;
			num11 = border_area.Bottom - num5 - offsetY;
			break;
		case FourWayType.BitType.Bottom:
			num10 = border_area.Left + offsetX;
			num11 = border_area.Bottom + offsetY;
			break;
		case FourWayType.BitType.Top:
			num10 = border_area.Left + offsetX;
			num11 = border_area.Top - num5 - offsetY;
			break;
		}
		foreach (AbstractData item6 in list)
		{
			item6.Move(num10, num11);
		}
		return list;
	}

	public Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> CreateApertureMap(PCBObjects dic, List<LayerLength> lengths)
	{
		return CreateApertureMap(new PCBObjects[1] { dic }, lengths);
	}

	/// <summary>
	/// Groups drill objects that match any filter in lengths under chart entries, assigning new
	/// entries as needed. It returns the non-empty entries in Compere order. An empty lengths list
	/// returns an empty map without clearing earlier groupings.
	/// </summary>
	public Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> CreateApertureMap(IEnumerable<PCBObjects> dics, List<LayerLength> lengths)
	{
		if (!lengths.Any())
		{
			return new Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>>();
		}
		Dictionary<ToolKey, NCDrillChartSettingMarkTable> tool_key_table = _tool_key_table;
		// Lists are emptied but entries stay; entries that receive no objects in this call are
		// filtered out at the end.
		foreach (List<AbstractData> value in _aperture_list.Values)
		{
			value.Clear();
		}
		// Tool numbers held before this call. list grows as numbers are handed out, while list2
		// stays as the snapshot of pre-existing tools.
		Dictionary<ToolKey, Pair<string, int>> dictionary = ToDrillMark.GetMap();
		List<int> list = new List<int>();
		List<int> list2 = new List<int>();
		foreach (ToolKey key in dictionary.Keys)
		{
			Pair<string, int> pair = dictionary[key];
			list.Add(pair.Type2);
			list2.Add(pair.Type2);
		}
		foreach (PCBObjects dic in dics)
		{
			foreach (int allDrillID in dic.Objects.AllDrillIDs)
			{
				AbstractData abstractData = dic.Objects[allDrillID];
				LayerLength layerLength = abstractData.GetLayerLength();
				bool flag = false;
				foreach (LayerLength length in lengths)
				{
					bool? plated;
					// A filter matches when it is non-null, when its Plated is null or equal to
					// the object's plating, and when both layer-length values are equal.
					if (length != null && (!(plated = length.Plated).HasValue || abstractData.SharedPlated == plated.Value) && layerLength.Type1 == length.Type1 && layerLength.Type2 == length.Type2)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					continue;
				}
				ToolKey toolKey = default;
				// Slot and rectangle drills prefer an existing entry at an interchangeable angle:
				// 0 with 180000000000, and 90000000000 with 270000000000, and for the latter also
				// the 0 angle with width and height swapped. If no entry exists, the key keeps the
				// object's own angle.
				if (abstractData.ItemType.EqualsAny(PCBItemType.SlotDrill, PCBItemType.RectangleDrill))
				{
					long sharedWidth = abstractData.SharedWidth;
					long sharedHeight = abstractData.SharedHeight;
					long sharedAngle = abstractData.SharedAngle;
					long num;
					ToolKey toolKey2;
					switch (sharedAngle)
					{
					default:
					{
						num = abstractData.SharedAngle;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						break;
					}
					case 0L:
					{
						num = 0L;
						toolKey2 = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (ToDrillMark.ContainsKey(toolKey2))
						{
							toolKey = toolKey2;
							break;
						}
						// A slot at angle 0 reuses an existing 180000000000 entry when no 0 entry
						// exists.
						num = 180000000000L;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (!ToDrillMark.ContainsKey(toolKey))
						{
							toolKey = toolKey2;
						}
						break;
					}
					case 180000000000L:
					{
						num = 180000000000L;
						toolKey2 = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (ToDrillMark.ContainsKey(toolKey2))
						{
							toolKey = toolKey2;
							break;
						}
						num = 0L;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (!ToDrillMark.ContainsKey(toolKey))
						{
							toolKey = toolKey2;
						}
						break;
					}
					case 90000000000L:
					{
						num = 90000000000L;
						toolKey2 = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (ToDrillMark.ContainsKey(toolKey2))
						{
							toolKey = toolKey2;
							break;
						}
						num = 270000000000L;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (!ToDrillMark.ContainsKey(toolKey))
						{
							num = 0L;
							// Swaps width and height so a slot at this angle can match an existing
							// entry stored at angle 0.
							sharedWidth = abstractData.SharedHeight;
							sharedHeight = abstractData.SharedWidth;
							toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
							if (!ToDrillMark.ContainsKey(toolKey))
							{
								toolKey = toolKey2;
							}
						}
						break;
					}
					case 270000000000L:
					{
						num = 270000000000L;
						toolKey2 = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (ToDrillMark.ContainsKey(toolKey2))
						{
							toolKey = toolKey2;
							break;
						}
						num = 90000000000L;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (!ToDrillMark.ContainsKey(toolKey))
						{
							num = 0L;
							sharedWidth = abstractData.SharedHeight;
							sharedHeight = abstractData.SharedWidth;
							toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, sharedWidth, sharedHeight, num, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
							if (!ToDrillMark.ContainsKey(toolKey))
							{
								toolKey = toolKey2;
							}
						}
						break;
					}
					}
				}
				else if (abstractData.ItemType.Equals(PCBItemType.SquareDrill))
				{
					long sharedAngle2 = abstractData.SharedAngle;
					long num2;
					ToolKey toolKey3;
					switch (sharedAngle2)
					{
					default:
					{
						num2 = abstractData.SharedAngle;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						break;
					}
					case 0L:
					{
						num2 = 0L;
						toolKey3 = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (ToDrillMark.ContainsKey(toolKey3))
						{
							toolKey = toolKey3;
							break;
						}
						num2 = 180000000000L;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (!ToDrillMark.ContainsKey(toolKey))
						{
							toolKey = toolKey3;
						}
						break;
					}
					case 180000000000L:
					{
						num2 = 180000000000L;
						toolKey3 = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (ToDrillMark.ContainsKey(toolKey3))
						{
							toolKey = toolKey3;
							break;
						}
						num2 = 0L;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (!ToDrillMark.ContainsKey(toolKey))
						{
							toolKey = toolKey3;
						}
						break;
					}
					case 90000000000L:
					{
						num2 = 90000000000L;
						toolKey3 = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (ToDrillMark.ContainsKey(toolKey3))
						{
							toolKey = toolKey3;
							break;
						}
						num2 = 270000000000L;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (!ToDrillMark.ContainsKey(toolKey))
						{
							toolKey = toolKey3;
						}
						break;
					}
					case 270000000000L:
					{
						num2 = 270000000000L;
						toolKey3 = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (ToDrillMark.ContainsKey(toolKey3))
						{
							toolKey = toolKey3;
							break;
						}
						num2 = 90000000000L;
						toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, num2, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
						if (!ToDrillMark.ContainsKey(toolKey))
						{
							toolKey = toolKey3;
						}
						break;
					}
					}
				}
				else
				{
					// Other drill types have no angle in their key.
					toolKey = new ToolKey(abstractData.ItemType, layerLength.Type1, layerLength.Type2, abstractData.SharedDiameter, abstractData.SharedPlusTolerance, abstractData.SharedMinusTolerance, abstractData.SharedPlated);
				}
				if (!tool_key_table.ContainsKey(toolKey))
				{
					// First sighting of a key: the entry starts from the tool number GetOrAssign
					// gives (which also reserves a symbol), then takes its fields from the key.
					tool_key_table[toolKey] = new NCDrillChartSettingMarkTable(ToDrillMark.GetOrAssign(toolKey).Type2);
					tool_key_table[toolKey].FromToolKey(toolKey);
					_aperture_list[tool_key_table[toolKey]] = new List<AbstractData>();
				}
				_aperture_list[tool_key_table[toolKey]].Add(abstractData);
			}
		}
		// Entries whose tool was not in the pre-call snapshot are renumbered in sorted order. With
		// old tools {1,2} and two new entries, the first in sort order gets 3 and the next gets 4,
		// whatever numbers they were given on discovery.
		List<NCDrillChartSettingMarkTable> list3 = _aperture_list.Keys.ToList();
		list3.Sort(NCDrillChartSettingMarkTable.Compere);
		List<NCDrillChartSettingMarkTable> list4 = new List<NCDrillChartSettingMarkTable>();
		int num3 = 1;
		while (list.Contains(num3))
		{
			num3++;
		}
		foreach (NCDrillChartSettingMarkTable item in list3)
		{
			if (!list4.Contains(item))
			{
				if (!list2.Contains(item.Tool))
				{
					// This writes into ToDrillMark's stored pair, because GetOrAssign returns the
					// stored instance rather than a copy.
					ToDrillMark.GetOrAssign(item.ToToolKey()).Type2 = num3;
					item.Tool = num3;
					list.Add(num3);
					while (list.Contains(num3))
					{
						num3++;
					}
				}
				list4.Add(item);
			}
		}
		Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> dictionary2 = new Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>>();
		foreach (NCDrillChartSettingMarkTable item2 in list4)
		{
			// Entries left over from earlier calls with no objects this time are not returned.
			if (_aperture_list[item2].Count > 0)
			{
				dictionary2.Add(item2, _aperture_list[item2]);
			}
		}
		return dictionary2;
	}

	/// <summary>
	/// Single-group convenience overload; it always uses the non-Excellon formatting.
	/// </summary>
	public void RecalcNCDrillChart(IEnumerable<PCBObjects> dics, List<LayerLength> lengths, LayerStack layersetting)
	{
		List<List<LayerLength>> lengthslist = new List<List<LayerLength>> { lengths };
		RecalcNCDrillChart(dics, lengthslist, layersetting);
	}

	/// <summary>
	/// Rebuilds all rows: a header row of the visible column names (names unknown to
	/// DrillChartColumnType are dropped), then one row per entry for each layer-length group,
	/// ordered by tool number.
	/// </summary>
	public void RecalcNCDrillChart(IEnumerable<PCBObjects> dics, IEnumerable<List<LayerLength>> lengthslist, LayerStack layersetting, bool is_excellon = false)
	{
		Clear();
		int digitOfFloat = _setting.DigitOfFloat;
		SlotOutputType slotOutputType = _drill_setting.SlotOutputType.ToSlotOutputType();
		string text = _setting.Unit.ToString();
		// Numeric format with the configured decimals; DigitOfFloat 3 gives "{0:f3}".
		string text2 = "{0:f" + digitOfFloat + "}";
		List<string> list = new List<string>();
		foreach (string item in _setting.VisibleColumns)
		{
			if (DrillChartColumnType.Dictionary.ContainsKey(item))
			{
				list.Add(item);
			}
		}
		Dictionary<string, string> dictionary = NewLine();
		foreach (string item2 in list)
		{
			dictionary[item2] = item2;
		}
		foreach (List<LayerLength> lengths in lengthslist)
		{
			Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> dictionary2 = CreateApertureMap(dics, lengths);
			List<NCDrillChartSettingMarkTable> list2 = dictionary2.Keys.ToList();
			sort(list2);
			foreach (NCDrillChartSettingMarkTable item3 in list2)
			{
				Dictionary<string, string> dictionary3 = NewLine();
				foreach (string item4 in list)
				{
					switch (item4.ToDrillChartColumnType().ToBitType())
					{
					case DrillChartColumnType.BitType.Quantity:
						dictionary3[item4] = getQuantityText(is_excellon, slotOutputType, dictionary2, item3);
						break;
					case DrillChartColumnType.BitType.Plated:
						dictionary3[item4] = getPNTypeText(item3);
						break;
					case DrillChartColumnType.BitType.Tool:
						dictionary3[item4] = getToolText(item3);
						break;
					case DrillChartColumnType.BitType.Size:
						dictionary3[item4] = getDiameterText(is_excellon, text, text2, item3);
						break;
					case DrillChartColumnType.BitType.Tolerance:
						dictionary3[item4] = getToleranceText(text, text2, item3);
						break;
					case DrillChartColumnType.BitType.Symbol:
						dictionary3[item4] = getSymbolText(item3);
						break;
					case DrillChartColumnType.BitType.HoleType:
						dictionary3[item4] = getDrillTypeText(item3);
						break;
					case DrillChartColumnType.BitType.Angle:
						dictionary3[item4] = getAngleText(item3);
						break;
					case DrillChartColumnType.BitType.Layer:
						dictionary3[item4] = getLayerText(layersetting, item3);
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// Counts hits per entry. For Excellon slots the count depends on the slot output type, and a
	/// slot whose diameter equals its length counts once. In the remaining mode, pitch 0.5 with
	/// diameter 1.0 and length 3.0 gives 1 + ceil(2.0 / 0.5) = 5 hits per slot.
	/// </summary>
	private string getQuantityText(bool is_excellon, SlotOutputType type, Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> map, NCDrillChartSettingMarkTable a)
	{
		int num;
		if (is_excellon && a.DrillType.EqualsAny(PCBItemType.SlotDrill.ToString(), PCBItemType.RectangleDrill.ToString()))
		{
			if (type == SlotOutputType.Center || a.Diameter == a.Length)
			{
				num = map[a].Count;
			}
			else if (type == SlotOutputType.BothEnds)
			{
				num = map[a].Count * 2;
			}
			else if (type == SlotOutputType.ThreePoint)
			{
				num = map[a].Count * 3;
			}
			else
			{
				int num2 = 1;
				double slotSequentialPitch = _drill_setting.SlotSequentialPitch;
				if (slotSequentialPitch > 0.0)
				{
					double num3 = Math.Max(a.Diameter, a.Length) - Math.Min(a.Diameter, a.Length);
					num2 += (int)Math.Ceiling(num3 / slotSequentialPitch);
				}
				num = map[a].Count * num2;
			}
		}
		else
		{
			num = map[a].Count;
		}
		return num.ToString();
	}

	private string getPNTypeText(NCDrillChartSettingMarkTable a)
	{
		if (a.Plated)
		{
			return "Plated";
		}
		return "Non-Plated";
	}

	/// <summary>
	/// The tool number is padded to two digits: 7 gives T07, and 123 gives T123.
	/// </summary>
	private string getToolText(NCDrillChartSettingMarkTable a)
	{
		return "T" + ToDrillMark.GetOrAssign(a.ToToolKey()).Type2.ToString("00");
	}

	private string getDiameterText(bool is_excellon, string u, string f, NCDrillChartSettingMarkTable a)
	{
		bool flag = a.DrillType.EqualsAny(PCBItemType.SlotDrill.ToString(), PCBItemType.RectangleDrill.ToString());
		if (flag)
		{
			if (is_excellon)
			{
				// For Excellon, the leading value is the smaller of diameter and length, or the
				// diameter when length is not positive; the full pair follows in brackets.
				long length = ((a.Length > 0) ? ((a.Diameter < a.Length) ? a.Diameter : a.Length) : a.Diameter);
				return string.Format("{2} ({0} * {1})", string.Format(f, UnitConverterD.Du2SomeUnit(u, a.Diameter)), string.Format(f, UnitConverterD.Du2SomeUnit(u, a.Length)), string.Format(f, UnitConverterD.Du2SomeUnit(u, length)));
			}
			return $"{string.Format(f, UnitConverterD.Du2SomeUnit(u, a.Diameter))} * {string.Format(f, UnitConverterD.Du2SomeUnit(u, a.Length))}";
		}
		return string.Format(f, UnitConverterD.Du2SomeUnit(u, a.Diameter));
	}

	/// <summary>
	/// Equal tolerances print as "+-x", or as an empty string when they format to zero; unequal
	/// ones print as "+x,-y". For example, 0.050 and 0.050 give "+-0.050".
	/// </summary>
	private string getToleranceText(string u, string f, NCDrillChartSettingMarkTable a)
	{
		string text = string.Format(f, UnitConverterD.Du2SomeUnit(u, a.PlusTolerance));
		string text2 = string.Format(f, UnitConverterD.Du2SomeUnit(u, a.MinusTolerance));
		if (text == text2)
		{
			double result;
			if (double.TryParse(text, out result) && result == 0.0)
			{
				return string.Empty;
			}
			return $"+-{text}";
		}
		return $"+{text},-{text2}";
	}

	private string getSymbolText(NCDrillChartSettingMarkTable a)
	{
		return ToDrillMark.GetOrAssign(a.ToToolKey()).Type1;
	}

	private string getDrillTypeText(NCDrillChartSettingMarkTable a)
	{
		// Drops "Drill" from the type name, so SlotDrill is shown as Slot.
		return a.DrillType.ToString().Replace("Drill", "");
	}

	private string getAngleText(NCDrillChartSettingMarkTable a)
	{
		return $"{UnitConverterD.Du2Degree(a.Angle)}";
	}

	private string getLayerText(LayerStack ls, NCDrillChartSettingMarkTable a)
	{
		if (ls != null)
		{
			AbstractPhysicalLayer physicalLayer = ls.GetPhysicalLayer(a.StartLayer);
			AbstractPhysicalLayer physicalLayer2 = ls.GetPhysicalLayer(a.EndLayer);
			if (physicalLayer != null && physicalLayer2 != null)
			{
				// Physical layers numbered 1 or 255 are shown by name and the others by number. If
				// the stack or either layer is missing, the raw start and end layer values are
				// shown.
				object begin_layer = (physicalLayer.SharedNo.EqualsAny(1, 255) ? ((object)physicalLayer.SharedName) : ((object)physicalLayer.SharedNo));
				object end_layer = (physicalLayer2.SharedNo.EqualsAny(1, 255) ? ((object)physicalLayer2.SharedName) : ((object)physicalLayer2.SharedNo));
				return $"{begin_layer}-{end_layer}";
			}
		}
		return $"{a.StartLayer}-{a.EndLayer}";
	}

	/// <summary>
	/// Orders entries by ascending tool number, so chart rows follow the tool numbers fixed in
	/// CreateApertureMap.
	/// </summary>
	private void sort(List<NCDrillChartSettingMarkTable> map)
	{
		map.Sort(new LambdaComparer<NCDrillChartSettingMarkTable>((NCDrillChartSettingMarkTable a, NCDrillChartSettingMarkTable b) => (a.Tool == b.Tool) ? 0 : ((a.Tool >= b.Tool) ? 1 : (-1))));
	}
}
