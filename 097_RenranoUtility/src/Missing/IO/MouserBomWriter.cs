using System;
using System.Collections.Generic;
using System.Text;

using Renrano.Utility.Collection;

namespace Renrano.Utility.IO
{
	/// <summary>
	/// Collects Mouser purchase rows and writes them as a spreadsheet whose first row holds the titles
	/// (the online BOM export of 059 and the Mouser BOM panel of 089).
	/// </summary>
	public class MouserBomWriter
	{
		private readonly List<List<object>> _lines = new List<List<object>>();

		/// <summary>
		/// One row, in the order of the titles in Write: Mouser number, manufacturer part number, manufacturer,
		/// references, purchase count (kept an int).
		/// </summary>
		public void AddItem(string mouserNumber, string manufacturerPartNumber, string manufacturerName, string references, int numPurchas)
		{
			_lines.Add(new List<object>() { mouserNumber, manufacturerPartNumber, manufacturerName, references, numPurchas });
		}

		public bool Write(string filePath) => Write(filePath, Encoding.UTF8);

		public bool Write(string filePath, Encoding encoding)
		{
			Log.Logger.MouserDistributorBom();

			XLSBuilder writer = new XLSBuilder(encoding);
			writer.WriteLine(new List<object>() {
				LM.GetResource(LM.String.Str_MouserPartNumber),
				LM.GetResource(LM.String.Str_ManufacturerPartNumber),
				LM.GetResource(LM.String.Str_Manufacturer),
				LM.GetResource(LM.String.Str_Reference),
				LM.GetResource(LM.String.Str_Purchase)
			});

			foreach (List<object> line in _lines)
			{
				writer.WriteLine(line);
			}

			return writer.ExportXLSFile(filePath);
		}
	}
}
