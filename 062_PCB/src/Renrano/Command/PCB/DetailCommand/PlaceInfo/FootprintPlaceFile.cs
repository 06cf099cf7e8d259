/*
 * Reads a space-separated placement text file into rows keyed by line number. The first line must
 * carry "Unit:" followed by a unit name, and the second may hold only the known column headers. If
 * either check fails, reading stops with a single CannotReadFile error. Each later line with
 * exactly five tokens becomes a Reference, X, Y, Angle, Layer row, and blank lines are skipped.
 * Any other line produces a CannotReedLine error. Values stay as text for PlaceInfoFactory to
 * parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
	public class FootprintPlaceFile
	{
		private enum UnitType
		{
			mm,
			inch,
			mil
		}

		/// <summary>
		/// Set only after the header passes; its value is looked up by the name of the private enum
		/// member.
		/// </summary>
		public Type.UnitType Unit;

		/// <summary>
		/// 行番号＋KEYとVALUEのペアに分割された配置情報を足したもの
		/// </summary>
		public Dictionary<int, IEnumerable<ColumAndValue>> ComponentDictionary;

		public List<PlaceInfoError> Errors;

		/// <summary>
		/// 部品配置情報ファイルを作成する
		/// </summary>
		/// <param name="file_path">フルパス</param>
		/// <param name="is_can_read_file">読み込むことができたかどうか</param>
		public FootprintPlaceFile(string file_path, out bool is_can_read_file)
		{
			ComponentDictionary = new Dictionary<int, IEnumerable<ColumAndValue>>();
			Errors = new List<PlaceInfoError>();
			is_can_read_file = TryCreateFile(file_path);
		}

		/// <summary>
		/// 部品配置情報ファイルを作成を試みる
		/// </summary>
		/// <param name="p">ファイルのパス</param>
		/// <returns>作成成功かどうか</returns>
		private bool TryCreateFile(string p)
		{
			List<string> lines = new List<string>();

			// An empty path returns false without adding any error.
			if (p.IsEmpty())
				return false;

			using (StreamReader sr = new StreamReader(p, Encoding.UTF8))
			{
				while (sr.Peek() != -1)
					lines.Add(sr.ReadLine());
			}

			//単位の処理
			if (!IsUnitFormat(lines.ToArray(), out UnitType unit))
			{
				Errors.Add(new PlaceInfoError(PlaceInfoError.ErrorType.CannotReadFile, -1));
				return false;
			}
			Unit = Type.UnitType.GetType(unit.ToString());

			//行の処理
			ComponentDictionary = SplitPlaceInfoFormat(lines.ToArray(), out Errors);

			return true;
		}

		/// <summary>
		/// 単位の記述があるかを調べる
		/// </summary>
		/// <param name="p">ファイルの行配列</param>
		/// <param name="x">単位のenum</param>
		/// <returns>単位としてファイルが記述されているかどうか</returns>
		private bool IsUnitFormat(string[] p, out UnitType x)
		{
			//単位の行と列名の行がなければ読み込めない
			if (p.Length < 2)
			{
				x = UnitType.mm;
				return false;
			}

			// The header and column checks both run, and any failure clears the result; example:
			// "Unit:mm" becomes "mm" once the prefix is removed and parses to UnitType.mm.
			bool can_create = true;
			string title = p[0];
			//単位の記述がない
			if (title.Contains("Unit:") == false)
			{
				can_create = false;
				x = UnitType.mm;
			}
			else if (Enum.TryParse(title.Replace("Unit:", ""), out x) == false)
			{
				//単位をパースできない
				can_create = false;
			}

			// Each space-separated header token must equal one of five string-table names; an
			// unknown token fails the check, but a missing or repeated name does not.
			var columNames = p[1].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var one in columNames)
			{
				if (one == StringTable.GetString(85560)
					|| one == StringTable.GetString(85550)
					|| one == StringTable.GetString(85526)
					|| one == StringTable.GetString(85534)
					|| one == StringTable.GetString(85511))
					continue;
				can_create = false;
			}


			return can_create;
		}

		private Dictionary<int, IEnumerable<ColumAndValue>> SplitPlaceInfoFormat(string[] p, out List<PlaceInfoError> x)
		{

			Dictionary<int, IEnumerable<ColumAndValue>> return_datas = new Dictionary<int, IEnumerable<ColumAndValue>>();
			x = new List<PlaceInfoError>();
			// lineNum is 1-based and becomes both the row key and the line reported in errors, so
			// the first data row is key 3.
			for (int lineNum = 1; lineNum <= p.Length; lineNum++)
			{
				//1行目は単位、2行目は列名なので除く
				if (lineNum < 3)
					continue;

				//行をスペースで分割
				var dats = p[lineNum - 1].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

				var cnt = dats.Count();
				//要素数が同じかどうか
				if (dats.Length == Enum.GetValues(typeof(ColumAndValue.ColumType)).Length)
				{
					// Token position decides the column: for "R1 10 20 90 L1", R1 is Reference, 10
					// is X, 20 is Y, 90 is Angle and L1 is Layer.
					List<ColumAndValue> columAndValues = new List<ColumAndValue>();
					for (int j = 0; j < cnt; j++)
					{
						switch (j)
						{
							case 0:
								columAndValues.Add(new ColumAndValue(ColumAndValue.ColumType.Reference, dats[j]));
								break;
							case 1:
								columAndValues.Add(new ColumAndValue(ColumAndValue.ColumType.X, dats[j]));
								break;
							case 2:
								columAndValues.Add(new ColumAndValue(ColumAndValue.ColumType.Y, dats[j]));
								break;
							case 3:
								columAndValues.Add(new ColumAndValue(ColumAndValue.ColumType.Angle, dats[j]));
								break;
							case 4:
								columAndValues.Add(new ColumAndValue(ColumAndValue.ColumType.Layer, dats[j]));
								break;
							default:
								break;
						}
					}
					return_datas.Add(lineNum, columAndValues);
				}
				else if (dats.Length == 0)
				{
					//空白なら無処理でいい
				}
				else
				{
					//ファイルと対応していないのでエラー
					x.Add(new PlaceInfoError(PlaceInfoError.ErrorType.CannotReedLine, lineNum));
				}
			}

			return return_datas;
		}
	}
}
