using System;

namespace Renrano.Interface.UI.Window
{
    /// <summary>
    /// Flags with NONE = 0; kinds combine, e.g. SCH_SOLDAFEN | PCB_DRC = 1 | 8 = 9.
    /// </summary>
    [Flags]
    public enum RuleCheckRowType
    {
		NONE     = 0,
		SCH_SOLDAFEN  = 1 << 0
		,
	    SCH_DRC  = 1 << 1
		,
	    SCH_FRC  = 1 << 2
		,
	    PCB_DRC  = 1 << 3
		,
	    PCB_MRC  = 1 << 4
		,
	    PCB_FRC  = 1 << 5
		,
		// Named by the rule-check result window's row-type mapping; no kind above means "disabled".
	    DISABLED = 1 << 6
	}
}
