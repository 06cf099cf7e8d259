using System.Globalization;
using Renrano.Utility.Collection;

namespace Renrano.Utility.IO
{
	/// <summary>
	/// Collects the part rows of a board-fabrication order (089's Elefab dialog uploads them Base64-encoded as "bom.txt")
	/// and gives them as comma-separated text in the builder's encoding (UTF-8), one row per part with the values in the
	/// order AddItem takes them; the service's own file layout is in no file, so no title row is written.
	/// </summary>
	public class ElefabBomWriter
	{
		private readonly CSVBuilder _csv = new CSVBuilder();

		public void AddItem(string reference, int pins, int quantity, string manufacturer, string partNumber, string value, string mountType, string packageType, string mountSurface, bool noMount)
		{
			_csv.WriteLine(reference, pins.ToString(CultureInfo.InvariantCulture), quantity.ToString(CultureInfo.InvariantCulture),
				manufacturer, partNumber, value, mountType, packageType, mountSurface, noMount.ToString());
		}

		public byte[] WriteByte() => _csv.Encoding.GetBytes(_csv.ToCSV());
	}
}
