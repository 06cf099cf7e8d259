/*
 * Collects distributor BOM rows in memory and writes them through XLSBuilder as a spreadsheet.
 * AddItem only appends to _lines, so items can be added in any number before Write. Write logs the
 * export, emits a title line, a blank line, a price line, the column titles and a header row, then
 * one line per item in insertion order. It returns the result of ExportXLSFile.
 */
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Text;

using Renrano.Utility.Log;

using Renrano.Data;

namespace Renrano.Utility.IO
{
	public class ChipOneBomWriter
	{

		/// <summary>
		/// ChipOneのBOMデータをセットする領域
		/// </summary>
		private List<List<object>> _lines = new List<List<object>>();

		/// <summary>
		/// アイテムを追加する
		/// </summary>
		/// <param name="manufacturerPartNumber">メーカー型番</param>
		/// <param name="manufacturerName">メーカー名</param>
		/// <param name="numPurchas">購入数</param>
		/// <param name="chipOneNumber">ChipOneの型番</param>
		public void AddItem(string manufacturerPartNumber, string manufacturerName, int numPurchas, string chipOneNumber)
		{
			// The first cell is a 1-based sequence number taken from the count before adding, so
			// the third item gets "3". The quantity is stored as an int rather than text.
			List<object> _Line = new List<object>() {
				( _lines.Count + 1 ).ToString(),
				manufacturerPartNumber,
				manufacturerName,
				numPurchas,
				chipOneNumber
			};

			_lines.Add(_Line);
		}

		public bool Write(string filePath) => Write(filePath, Encoding.UTF8);

		/// <summary>
		///  ChipOneのBOMファイルを書き出す
		/// </summary>
		/// <param name="filePath">書き出し先のファイル</param>
		/// <param name="encoding">文字エンコード</param>
		public bool Write(string filePath, Encoding encoding)
		{

			Log.Logger.Chip1StopDistributorBom();

			//Excel2007形式で作成
			List<string> prop = new List<string>();
			List<object> head = new List<object>();

			XLSBuilder writer = new XLSBuilder(encoding);

			prop.Add("No.");
			prop.Add(RenranoStringTable.manufacturerpartnumber);
			prop.Add(RenranoStringTable.manufacturerName);
			prop.Add(RenranoStringTable.purchas_chipone);
			prop.Add(LM.GetResource(LM.String.Str_ChipOnePartNumber));

			head.Add(RenranoStringTable.chipone);
			head.Add(RenranoStringTable.bom);
			head.Add(RenranoStringTable.bom_purchasenum);
			head.Add(10);

			// These WriteLine calls fix the sheet layout, so the item rows always start below the
			// five lines written here.
			writer.WriteLine(RenranoStringTable.header_chipone);
			writer.WriteLine(String.Empty);
			writer.WriteLine(RenranoStringTable.productprice);
			writer.WriteLine(prop);
			writer.WriteLine(head);

			foreach (List<object> _Line in this._lines)
			{
				writer.WriteLine(_Line);
			}

			return writer.ExportXLSFile(filePath);
		}

	}

}
