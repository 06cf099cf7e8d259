/*
 * Collects distributor BOM rows in memory and writes them through XLSBuilder as a spreadsheet.
 * Each row holds the distributor number, a reference, the quantity and the manufacturer part
 * number, in the order of the header written first. Write logs the export, writes the header, then
 * writes the rows in insertion order, and returns the result of ExportXLSFile.
 */
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Text;

using Renrano.Utility.Log;

namespace Renrano.Utility.IO
{
	public class RSBomWriter
	{

		/// <summary>
		/// RSのBOMデータをセットする領域
		/// </summary>
		private List<List<object>> _lines = new List<List<object>>();
		
		/// <summary>
		/// アイテムを追加する
		/// </summary>
		/// <param name="manufacturerPartNumber">メーカー型番</param>
		/// <param name="reference">リファレンス</param>
		/// <param name="numPurchas">購入数</param>
		/// <param name="rsNumber">RSの型番</param>
		public void AddItem(string rsNumber, string reference , int numPurchas, string manufacturerPartNumber)
		{
			List<object> _Line = new List<object>();
			_Line.Add(rsNumber);
			_Line.Add(reference);
			// The quantity is kept as an int object rather than formatted text.
			_Line.Add(numPurchas);
			_Line.Add(manufacturerPartNumber);
			this._lines.Add(_Line);
		}

		public bool Write(string filePath) => Write(filePath, Encoding.UTF8);

		/// <summary>
		///  RSのBOMファイルを書き出す
		/// </summary>
		/// <param name="filePath">書き出し先のファイル</param>
		/// <param name="encoding">文字エンコード</param>
		public bool Write(string filePath, Encoding encoding)
		{

			Log.Logger.RSDistributorBom();

			//Excel2007形式で作成
			XLSBuilder writer = new XLSBuilder(encoding);

			List<object> prop = new List<object>();
			prop.Add(LM.GetResource(LM.String.Str_RSPartNumber));
			prop.Add(LM.GetResource(LM.String.Str_Reference));
			prop.Add(LM.GetResource(LM.String.Str_Purchase));
			prop.Add(LM.GetResource(LM.String.Str_ManufacturerPartNumber));
			writer.WriteLine(prop);

			foreach (List<object> _Line in this._lines)
			{
				writer.WriteLine(_Line);
			}

			return writer.ExportXLSFile(filePath);
		}

	}
}
