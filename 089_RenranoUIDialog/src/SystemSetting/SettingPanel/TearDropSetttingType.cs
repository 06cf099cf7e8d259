/*
 * Implicit values: PAD is 0, SMD 1, VIA 2; reordering renumbers them.
 */
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
	public enum TearDropSetttingType
	{
		PAD,
		SMD,
		VIA,
	}
}
