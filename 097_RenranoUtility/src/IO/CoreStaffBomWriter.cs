/*
 * Collects distributor BOM rows as strings and writes them as CSV text built with CSVBuilder. Each
 * row has seven cells in the order of the header titles: part number, maker, an empty explanation,
 * quantity, an empty SPQ, the distributor number and an empty description. Write logs the export,
 * builds the header and all rows in memory, and then writes them to the file in one call.
 */
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Documents;
using System.Text;

using Renrano.Utility.Log;

namespace Renrano.Utility.IO
{
	public class CoreStaffBomWriter
	{

		/// <summary>
		/// CoreStaffのBOMデータをセットする領域
		/// </summary>
		private List<List<string>> _lines = new List<List<string>>();

		/// <summary>
		/// アイテムを追加する
		/// </summary>
		/// <param name="manufacturerPartNumber">メーカー型番</param>
		/// <param name="manufacturer">メーカー名</param>
		/// <param name="numPurchas">購入数</param>
		/// <param name="corestaffNumber"> CoreStaffの型番</param>
		public void AddItem(string corestaffNumber, string manufacturerPartNumber, string manufacturer, int numPurchas)
		{
			// AddItem takes the distributor number first, but it lands in the sixth cell, matching
			// the sixth header title.
			var _Line = new List<string>() {
				manufacturerPartNumber,
				manufacturer,
				String.Empty,
				numPurchas.ToString("#,0"),
				String.Empty,
				corestaffNumber,
				String.Empty
			};

			this._lines.Add(_Line);
		}


		/// <summary>
		/// CoreStaffのBOMファイルを書き出す
		/// </summary>
		/// <param name="filePath">書き出し先のファイル</param>
		public void Write(string filePath) => Write(filePath, Encoding.UTF8);

		/// <summary>
		///  CoreStaffのBOMファイルを書き出す
		/// </summary>
		/// <param name="filePath">書き出し先のファイル</param>
		/// <param name="encoding">文字エンコード</param>
		public void Write(string filePath, Encoding encoding)
		{

			Log.Logger.CoreStaffDistributorBom();

			// Passing false for append replaces any existing file at filePath.
			using (StreamWriter SW = new StreamWriter(filePath, false, encoding)) {

				CSVBuilder writer = new CSVBuilder();

				List<string> prop = new List<string>() {
					LM.GetResource(LM.String.Str_ManufacturerPartNumber),
					LM.GetResource(LM.String.Str_Manufacturer),
					LM.GetResource(LM.String.bom_item_expplanation),
					LM.GetResource(LM.String.Str_Purchase),
					LM.GetResource(LM.String.Str_SPQ),
					((QType)DefinitionedAttribute.CoreStaff_Part_Number).ToDescription(),
					LM.GetResource(LM.String.Str_Description)
				};

				writer.WriteLine(prop);

				foreach (List<string> _Line in this._lines) {
					writer.WriteLine(_Line);
				}

				SW.Write(writer.ToCSV());
				SW.Close();
			}
		}

	}
}
