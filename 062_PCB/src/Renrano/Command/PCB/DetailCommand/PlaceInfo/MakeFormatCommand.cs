/*
 * Writes placement rows as fixed-width text. MakeFormat first measures each column over all rows.
 * It then emits a line with the unit and the five column headers, followed by one padded line per
 * row, with four spaces between columns. Header widths are counted in Shift_JIS bytes, so each
 * kanji in a header counts as two.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
	public class MakeFormatCommand
	{
		private class ColumnWidths
		{
			public Dictionary<string, int> widthByColumn;

			/// <summary>
			/// Each width starts at the header's Shift_JIS byte count, for example 4 for 角度 and 6
			/// for 配置面, and grows to the longest text in that column across all rows.
			/// </summary>
			public ColumnWidths(IEnumerable<PlaceInfo> p)
			{
				widthByColumn = new Dictionary<string, int>()
				{
					{ "Reference", Encoding.GetEncoding("Shift_JIS").GetByteCount("Reference") },
					{ "座標X", Encoding.GetEncoding("Shift_JIS").GetByteCount("座標X") },
					{ "座標Y", Encoding.GetEncoding("Shift_JIS").GetByteCount("座標Y") },
					{ "角度", Encoding.GetEncoding("Shift_JIS").GetByteCount("角度") },
					{ "配置面", Encoding.GetEncoding("Shift_JIS").GetByteCount("配置面") }
				};
				foreach (PlaceInfo info in p)
				{
					if (info.Reference.GetLength() > widthByColumn["Reference"])
						widthByColumn["Reference"] = info.Reference.GetLength();
					if (info.PointX.GetLength() > widthByColumn["座標X"])
						widthByColumn["座標X"] = info.PointX.GetLength();
					if (info.PointY.GetLength() > widthByColumn["座標Y"])
						widthByColumn["座標Y"] = info.PointY.GetLength();
					if (info.Angle.GetLength() > widthByColumn["角度"])
						widthByColumn["角度"] = info.Angle.GetLength();
					if (info.Layer.GetLength() > widthByColumn["配置面"])
						widthByColumn["配置面"] = info.Layer.GetLength();
				}
			}

			public int GetWidth(string p)
			{
				return widthByColumn[p];
			}
		}

		private const string COLUM_REFERENCE = "Reference";
		private const string COLUM_X = "座標X";
		private const string COLUM_Y = "座標Y";
		private const string COLUM_ANGLE = "角度";
		private const string COLUM_SIDE = "配置面";
		private const string COLUM_SEPALATOR = "    ";

		/// <summary>
		/// Set by MakeFormat before any row is formatted; both format helpers read it.
		/// </summary>
		private ColumnWidths _lenghs;

		public MakeFormatCommand()
		{

		}

		public string MakeFormat(UnitType unit, PlaceInfo[] entities)
		{
			_lenghs = new ColumnWidths(entities);
			string unitFormat = CreateUnitFormat(unit);
			List<string> infoFormats = new List<string>();
			foreach (PlaceInfo info in entities)
				infoFormats.Add(CreateColumFormat(info));
			// With no entities the output is the header line followed by one line break.
			return string.Join(System.Environment.NewLine, unitFormat, string.Join(System.Environment.NewLine, infoFormats));
		}

		private string CreateUnitFormat(UnitType p)
		{
			string type = string.Format("Unit {0}", p);
			// Each header is padded to the width minus its extra Shift_JIS bytes; example: 角度 has
			// 2 characters and 4 bytes, so with width 6 it is padded to 4 characters, filling 6
			// byte cells.
			string inine = string.Join(COLUM_SEPALATOR, new string[]
			{
				COLUM_REFERENCE.PadRight(_lenghs.GetWidth(COLUM_REFERENCE) - (Encoding.GetEncoding("Shift_JIS").GetByteCount(COLUM_REFERENCE) - COLUM_REFERENCE.Length)),
				COLUM_X.PadRight(_lenghs.GetWidth(COLUM_X) - (Encoding.GetEncoding("Shift_JIS").GetByteCount(COLUM_X) - COLUM_X.Length)),
				COLUM_Y.PadRight(_lenghs.GetWidth(COLUM_Y) - (Encoding.GetEncoding("Shift_JIS").GetByteCount(COLUM_Y) - COLUM_Y.Length)),
				COLUM_ANGLE.PadRight(_lenghs.GetWidth(COLUM_ANGLE) - (Encoding.GetEncoding("Shift_JIS").GetByteCount(COLUM_ANGLE) - COLUM_ANGLE.Length)),
				COLUM_SIDE.PadRight(_lenghs.GetWidth(COLUM_SIDE) - (Encoding.GetEncoding("Shift_JIS").GetByteCount(COLUM_SIDE) - COLUM_SIDE.Length))
			});

			return string.Join(COLUM_SEPALATOR, type, inine);
		}

		private string CreateColumFormat(PlaceInfo p)
		{
			string[] columns = new string[5];
			// Values are padded by character count to the column width.
			columns[0] = p.Reference.ToString().PadRight(_lenghs.GetWidth(COLUM_REFERENCE));
			columns[1] = p.PointX.ToString().PadRight(_lenghs.GetWidth(COLUM_X));
			columns[2] = p.PointY.ToString().PadRight(_lenghs.GetWidth(COLUM_Y));
			columns[3] = p.Angle.ToString().PadRight(_lenghs.GetWidth(COLUM_ANGLE));
			columns[4] = p.Layer.ToString().PadRight(_lenghs.GetWidth(COLUM_SIDE));

			return string.Join(COLUM_SEPALATOR, columns);
		}
	}
}
