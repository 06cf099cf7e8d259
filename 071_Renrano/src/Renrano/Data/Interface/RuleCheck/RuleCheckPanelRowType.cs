using System;

namespace Renrano.Data.Interface.RuleCheck
{
	/// <summary>
	/// Values are single bits, so row types can be combined and tested with HasFlag.
	/// </summary>
	[Flags]
	public enum RuleCheckPanelRowType
	{
		/// <summary>
		/// None has no bits set, so it matches no row type.
		/// </summary>
		None = 0,
		SCH_SOLDAFEN = 0x0001,
		SCH_DRC = 0x0002,
		SCH_FRC = 0x0004,
		PCB_DRC = 0x0008,
		PCB_MRC = 0x0010,
		PCB_FRC = 0x0020,
		// Named by the rule-check result window's row-type mapping; no kind above means "disabled".
		DISABLED = 0x0040,
	}
}
