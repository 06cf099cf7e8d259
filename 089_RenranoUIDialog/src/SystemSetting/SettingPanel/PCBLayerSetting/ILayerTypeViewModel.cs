/*
 * Contracts for PCB layer setting rows: a layer type entry with number, type name, check and
 * enable flags and its inner layers, and an inner layer with bound wrappers, export type strings
 * and DoFix.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
	public interface ILayerTypeViewModel
	{
		int No { get; }
		string LayerType { get; }

		bool IsChecked { get; set; }
		bool IsEnable { get; set; }

		IEnumerable<IInnerLayerViewModel> InnerLayers { get; }

		/// <summary>
		/// Declared on the interface so listeners can subscribe without knowing the concrete view
		/// model type.
		/// </summary>
		event PropertyChangedEventHandler PropertyChanged;
	}

	public interface IInnerLayerViewModel
	{
		bool BindWrapperIsLocked { get; set; }
		bool BindWrapperIsVisible { get; set; }
		bool BindWrapperIsEnable { get; set; }
		bool IsEnable { get; set; }
		bool IsChecked { get; set; }

		string LayerType { get; }
		string ExportSettingLayerType { get; }

		string ExportSettingInnerType { get; }

		void DoFix();
	}
}
