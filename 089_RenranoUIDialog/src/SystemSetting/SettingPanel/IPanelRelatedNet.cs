/*
 * Lets a setting panel be handed a net name as a string.
 */
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
	public interface IPanelRelatedNet
	{
		void SetNetName(string netName);
	}
}
