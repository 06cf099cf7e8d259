/*
 * Handles SettingDRC, which opens the abstract setting dialog on a chosen page. With no argument,
 * the command re-issues SettingDRC with the enum name DRCSETTING as its one argument. With one
 * argument, that text is parsed as an AbstractSettingDialog_SettingType and a dialog is created
 * for that type. Execute does the work on raw parameters, while ExecuteAtUnitConsideration only
 * passes the same arguments back through window.CommandManager.Commands.SettingDRC. More than one
 * argument is rejected on both paths.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// DRC設定ダイアログを表示するコマンド
/// SettingDRC          ; DRC設定を表示
/// SettingDRC 設定種別 ; 指定した種別の設定を表示
/// </summary>
internal sealed class DrcSettingCommand : OperationCommand
{
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			return CommandEntryType.NON;
		case 1:
			return CommandEntryType.NON;
		default:
			return CommandEntryType.NON;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(50568);
	}

	/// <summary>
	///  コマンドが使用可能な状況下かの判定結果を返す
	/// </summary>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Dispatches on argument count: zero goes to the DRC page, one must convert to a string
		// naming a setting type, and any other count is a command error.
		switch (anal.Parameters.Count)
		{
		case 0:
			return ShowDefaultSettingDialog(window, mgr);
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var result))
			{
				return ShowNamedSettingDialog(window, result, mgr);
			}
			return OperationResult.COM_ERROR;
		}
		default:
			return OperationResult.COM_ERROR;
		}
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Opens no dialog itself; it re-issues SettingDRC through the command manager with the
		// same arguments. False means the count or the string conversion did not fit.
		switch (anal.Parameters.Count)
		{
		case 0:
			window.CommandManager.Commands.SettingDRC.Exucecute();
			return true;
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var result))
			{
				window.CommandManager.Commands.SettingDRC.Exucecute(result);
				return true;
			}
			return false;
		}
		default:
			return false;
		}
	}

	/// <summary>
	/// DRC設定を種別指定で表示する
	/// </summary>
	public OperationResult ShowDefaultSettingDialog(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// Turns the bare form into the one-argument form by passing the DRCSETTING enum name as
		// text.
		window.CommandManager.Commands.SettingDRC.Exucecute(AbstractSettingDialog_SettingType.DRCSETTING.ToString());
		return OperationResult.COM_ERROR;
	}

	/// <summary>
	/// 指定した種別の設定ダイアログを表示する
	/// </summary>
	public OperationResult ShowNamedSettingDialog(IPCBDataCore window, string settingType, DetailCommandModeManager mgr)
	{
		// Parsing ignores case, so "drcsetting" and "DRCSETTING" select the same type. An unknown
		// name or an empty string fails TryParse, and no dialog is created. Numeric text also
		// parses, even for values the enum does not define.
		if (!Enum.TryParse<AbstractSettingDialog_SettingType>(settingType, true, out var obj))
		{
			return OperationResult.COM_ERROR;
		}
		// The dialog is built for this window and the parsed type, shown modally, and disposed by
		// the using block once it closes.
		using (IAbstractSettingDialog abstractSettingDialog = RenranoModule.UIDialog.AbstractSettingDialog_Create(window, obj, true))
		{
			abstractSettingDialog.ShowDialog();
		}
		return OperationResult.COM_ERROR;
	}
}
