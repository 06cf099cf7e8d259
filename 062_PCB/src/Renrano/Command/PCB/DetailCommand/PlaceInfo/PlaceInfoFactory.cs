/*
 * Builds PlaceInfo lists either from a placement file, keyed by input line, or from board
 * footprints for export. The file path reads through FootprintPlaceFile and carries over its
 * errors. Each row becomes a PlaceInfo once its X, Y and angle parse as numbers.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
	public class PlaceInfoFactory
	{
		public static IEnumerable<(int lineNum, PlaceInfo placeInfo)> CreatePlaceInfo(string file_path, out List<PlaceInfoError> errors)
		{
			errors = new List<PlaceInfoError>();
			List<(int lineNum, PlaceInfo placeInfo)> return_datas = new List<(int lineNum, PlaceInfo placeInfo)>();
			FootprintPlaceFile placeInfos = new FootprintPlaceFile(file_path, out bool is_can_read_file);
			if (is_can_read_file == false)
			{
				errors.AddRange(placeInfos.Errors);
				// When the file could not be read, only its errors are returned, along with an
				// empty list.
				return return_datas;
			}

			errors.AddRange(placeInfos.Errors);
			foreach (var infoData in placeInfos.ComponentDictionary)
			{
				string reference = string.Empty;
				double x = 0;
				double y = 0;
				double angle = 0;
				string layer = string.Empty;

				// Stays true only if X, Y and angle all parse; double.TryParse here uses the
				// current culture, so for example "1.5" may fail where a comma is the decimal
				// mark.
				bool cant_parse_flag = true;

				foreach (var info in infoData.Value)
				{
					switch (info.Colum)
					{
						case ColumAndValue.ColumType.Reference:
							reference = info.Value;
							break;
						case ColumAndValue.ColumType.X:
							if (double.TryParse(info.Value, out x) == false)
								cant_parse_flag = false;
							break;
						case ColumAndValue.ColumType.Y:
							if (double.TryParse(info.Value, out y) == false)
								cant_parse_flag = false;
							break;
						case ColumAndValue.ColumType.Angle:
							if (double.TryParse(info.Value, out angle) == false)
								cant_parse_flag = false;
							break;
						case ColumAndValue.ColumType.Layer:
							layer = info.Value;
							break;
						default:
							break;
					}
				}
				if (cant_parse_flag)
				{
					return_datas.Add((infoData.Key, PlaceInfo.CreateFromText(reference, x, y, angle, layer, placeInfos.Unit)));
				}
				else
				{
					// A failed row adds one CannotReedLine error unless an error for that line is
					// already listed.
					if (errors.Select(p => p.LineNum).Contains(infoData.Key) == false)
						errors.Add(new PlaceInfoError(
							PlaceInfoError.ErrorType.CannotReedLine,
							infoData.Key));
				}
			}
			return return_datas;
		}

		/// <summary>
		/// フットプリント配列から配置データを作る
		/// </summary>
		/// <param name="footprints">フットプリント配列</param>
		/// <param name="unit">ユニット</param>
		/// <returns>配置データ</returns>
		public static PlaceInfo[] CreatePlaceInfo(IEnumerable<FootPrint> footprints, UnitType unit)
		{
			// Rows are sorted by reference through ReferenceComparer before returning.
			List<PlaceInfo> return_datas = new List<PlaceInfo>();
			foreach (FootPrint footprint in footprints)
			{
				return_datas.Add(PlaceInfo.CreateFromFootprint(footprint, unit));
			}
			//参照名で昇順にソート
			return_datas.Sort((p, x) => p.Reference.CompareTo(x.Reference));
			return return_datas.ToArray();
		}
	}
}
