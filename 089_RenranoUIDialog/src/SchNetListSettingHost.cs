/*
 * Pairs a NetListOptionViewModel, built from a schematic netlist option and attribute names, with
 * a ReverseNetlistViewModel that callers assign through SettingViewModel. Dispose passes only that
 * assigned view model to Utilitiy_.SafeDispose; nothing in the base part is released here.
 */
using System;
using System.Collections.Generic;

using Renrano.QFileCreator;
using Renrano.UI.Dialog;

/// <summary>
/// 回路図用ネットリスト設定とその設定画面 ViewModel を保持する。
/// </summary>
internal sealed class SchNetListSettingHost : NetListOptionViewModel, IDisposable
{
	/* ------------------------------ constructors ------------------------------*/
	public SchNetListSettingHost(Renrano.Data.NetListOption net_list_option, IEnumerable<string> attributes)
		: base(net_list_option, attributes)
	{
	}
	/* ------------------------------ properties ------------------------------*/
	public ReverseNetlistViewModel SettingViewModel { get; set; }
	/* ------------------------------ public methods ------------------------------*/
	public void Dispose()
	{
		Utilitiy_.SafeDispose(SettingViewModel, false);
	}
}
