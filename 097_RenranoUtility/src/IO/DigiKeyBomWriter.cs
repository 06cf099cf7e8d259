/*
 * Collects distributor BOM rows as strings and writes them as CSV with CSVBuilder. Each row holds
 * four cells in the same order as the header: distributor number, quantity, manufacturer part
 * number and manufacturer. Write logs the export, then writes the header and all rows to the file
 * at once, replacing any existing file.
 */
using Renrano.Data;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Renrano.Utility.Log;

namespace Renrano.Utility.IO
{
	public class DigiKeyBomWriter
	{

		/// <summary>
		/// DigiKeyのBOMデータをセットする領域
		/// </summary>
		private List<List<string>> _lines = new List<List<string>>();

		/// <summary>
		/// アイテムを追加する
		/// </summary>
		/// <param name="manufacturerPartNumber">メーカー型番</param>
		/// <param name="manufacturer">メーカー名</param>
		/// <param name="numPurchas">購入数</param>
		/// <param name="digikeyNumber"> DigiKeyの型番</param>
		public void AddItem(string digikeyNumber, int numPurchas, string manufacturerPartNumber, string manufacturer)
		{
			List<string> _Line = new List<string>() {
				digikeyNumber,
				numPurchas.ToString("#,0"),
				manufacturerPartNumber,
				manufacturer
			};

			this._lines.Add(_Line);
		}
			/// <summary>
		/// DigiKeyのBOMファイルを書き出す
		/// </summary>
		/// <param name="filePath">書き出し先のファイル</param>
		public void Write(string filePath) => Write(filePath, Encoding.UTF8);

		/// <summary>
		///  DigiKeyのBOMファイルを書き出す
		/// </summary>
		/// <param name="filePath">書き出し先のファイル</param>
		/// <param name="encoding">文字エンコード</param>
		public void Write(string filePath, Encoding encoding)
		{

			Log.Logger.DigiKeyDistributorBom();

			// The whole CSV text is built in memory and written by one SW.Write call.
			using (StreamWriter SW = new StreamWriter(filePath, false, encoding)) {
				CSVBuilder writer = new CSVBuilder();

				var head = new List<string>() {
					LM.GetResource(LM.String.Str_DigikeyPartNumber),
					LM.GetResource(LM.String.Str_Purchase),
					LM.GetResource(LM.String.Str_ManufacturerPartNumber),
					LM.GetResource(LM.String.Str_Manufacturer)
				};

				writer.WriteLine(head);

				foreach (List<string> _Line in this._lines) {
					writer.WriteLine(_Line);
				}

				SW.Write(writer.ToCSV());
				SW.Close();
			}
		}

	}
}
