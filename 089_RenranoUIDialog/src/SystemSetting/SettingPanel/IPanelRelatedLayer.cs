/*
 * Lets a setting panel be handed a layer as an integer.
 */
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
	public interface IPanelRelatedLayer
	{
		void SetLayer(int layer);
	}
}
