/*
 * Contract for a rule setting view model holding AbstractRuleSetting entries, a TempSettings
 * collection, the current TargetClass and DRC assignments, with renaming, area name lookup,
 * FixSetting and access to default settings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Renrano.Data;
using Renrano.Data.PCB;

using Renrano.Utility.Collection;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
	public interface ISettingViewModel
	{
		/// <summary>
		/// Settings has a setter, so the whole collection can be swapped rather than only edited in
		/// place.
		/// </summary>
		ObservableCollection<AbstractRuleSetting> Settings { get; set; }

		PropertyChangedObservableCollection<DRCSettingAssign> Assigns { get; set; }

		void RenamedSetting(string before, string after);

		void SetNullToDefaultSetting();

		AbstractRuleSetting TargetClass { get; set; }

		Collection<AbstractRuleSetting> TempSettings { get; set; }

		/// <summary>
		/// Returns a HashSet, so each area name appears at most once.
		/// </summary>
		HashSet<string> GetAreaNames();

		//各パネルで使用すると無限ループに陥るようなのでInjectionPanelで実行する必要あり。
		void FixSetting();

		/// <summary>
		/// このクラスで確保したデフォルト設定を取得するのに使用する。削除処理("default"設定だけ消せないらしい)に使っている。
		/// </summary>
		/// <returns></returns>
		AbstractRuleSetting GetDefaultSetting();

		/// <summary>
		/// このクラスで確保したデフォルト設定を取得するのに使用する。デフォルトの設定を追加する処理で毎回違う名前にするために使っている。
		/// </summary>
		/// <returns></returns>
		AbstractRuleSetting GetAddDefaultSetting();
	}
}
