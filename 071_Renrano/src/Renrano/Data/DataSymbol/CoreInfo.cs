/*
 * Declares a data-symbol document's core info (path, name, manager, dirty flag) and enums for part
 * category and pad type.
 */
using Renrano.Resources;

namespace Renrano.Data.DataSymbol
{
	public interface IDataSymbolDataCoreInfo
	{
		string DocumentPath { get; set; }

		string DoucmentName { get; set; }

		DataSymbolDataManager DataManager { get; set; }

		bool IsDirty { get; set; }
	}
	public enum EnumCategory
	{
		NONE,
		SMD,
		PTH,
		CONNECTOR,
		Other,
	}
	public enum PadType
	{
		PAD,
		GND,
		FD,
	}
}
