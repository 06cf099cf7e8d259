/*
 * Describes a numbered, named physical layer with check and enable flags and an observable list of
 * layer types.
 */
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
	public interface IPhysicalLayerViewModel
	{
		int No { get;}
		string Name { get; }
		bool IsChecked { get; set; }
		bool IsEnable { get; set; }

		ObservableCollection<ILayerTypeViewModel> AllLayers { get;}
	}
}
