/*
 * Holds the part-name choices for the design-data export dialog. The constructor filters the given
 * attribute names into PartNames, and PartName holds the chosen entry, raising change notification
 * through SetProperty.
 */
using System.Collections.Generic;

using Renrano.Utility.Wpf;
using Renrano.Utility;
using Renrano.Type;
using Renrano.UserControlLibrary;

/// <summary>
/// 設計データ出力設定ダイアログ View Model
/// </summary>
internal sealed class PcbRenranoDesignSettingViewModel : ViewModelBase
{
	/* ------------------------------ properties ------------------------------*/
	public string[] PartNames { get; private set; }
	public string PartName
	{
		get { return partName; }
		set { SetProperty(ref partName, value); }
	}
	/* ------------------------------ fields ------------------------------*/
	string partName;
	/* ------------------------------ constructors ------------------------------*/
	public PcbRenranoDesignSettingViewModel(IEnumerable<string> attributes)
	{
		_init_parts_names(attributes);
	}
	/* ------------------------------ private methods ------------------------------*/
	void _init_parts_names(IEnumerable<string> attributes)
	{
		var result = new List<string>();
		foreach (var attribute in attributes)
		{
			// Names missing from DefinitionedAttribute.Dictionary are always kept, and known names
			// are kept only when marked IsNetListPartName; for example, input X (unknown), Y
			// (known, unmarked), Z (known, marked) gives X, Z, keeping input order and any
			// duplicates.
			if (!DefinitionedAttribute.Dictionary.ContainsKey(attribute))
			{
				result.Add(attribute);
				continue;
			}
			if (!DefinitionedAttribute.Dictionary[attribute].IsNetListPartName)
			{
				continue;
			}
			result.Add(attribute);
		}
		PartNames = result.ToArray();
	}
}
