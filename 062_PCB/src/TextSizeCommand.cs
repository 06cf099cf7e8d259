/*
 * Sets both text size components on one stored object picked by ID. Execute expects an int ID
 * followed by X and Y sizes as longs. ExecuteAtUnitConsideration reads X and Y as doubles in the
 * window's unit, converts each with UnitConverterD.SomeUnit2Du, and re-issues SetTextSize. Only
 * exactly three arguments are accepted; other counts or failed conversions give COM_ERROR or
 * false.
 */
using System;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// テキストサイズの属性変更操作コマンド
/// SetTextSize ID サイズX サイズY ; 指定オブジェクトに設定
/// </summary>
internal sealed class TextSizeCommand : OperationCommand
{
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Three arguments (ID, X and Y) report ENTRY; every other count reports NON.
		if (anal.Parameters.Count == 3)
		{
			return CommandEntryType.ENTRY;
		}
		return CommandEntryType.NON;
	}

	public override string ToString()
	{
		return StringTable.GetString(50577);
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
		if (anal.Parameters.Count == 3)
		{
			// All three conversions must succeed together. If any one fails, the method returns
			// COM_ERROR and no object is changed.
			if (ParameterConverter.Instance.ConvertArgs<int, long, long>(anal.Parameters, out var results, out var result, out var result2))
			{
				return ApplyTextSizeToObject(window, results, result, result2, mgr);
			}
			return OperationResult.COM_ERROR;
		}
		return OperationResult.COM_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 3)
		{
			if (ParameterConverter.Instance.ConvertArgs<int, double, double>(anal.Parameters, out var results, out var result, out var result2))
			{
				// X and Y are converted separately with the same unit. For example, inputs 1.2 and
				// 0.8 each go through SomeUnit2Du, and the ID passes through unchanged.
				window.CommandManager.Commands.SetTextSize.Exucecute(results, UnitConverterD.SomeUnit2Du(window.Environment.Unit, result), UnitConverterD.SomeUnit2Du(window.Environment.Unit, result2));
				return true;
			}
		}
		return false;
	}

	public OperationResult ApplyTextSizeToObject(IPCBDataCore window, int objId, long textSizeX, long textSizeY, DetailCommandModeManager mgr)
	{
		// An unknown ID is rejected before memorizing starts.
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(objId))
		{
			return OperationResult.COM_ERROR;
		}
		AbstractData abstractData = window.DataManager.DataDictionary[objId];
		// A single BeginMemorizing call on the window's History comes before both size fields are
		// written.
		abstractData.BeginMemorizing((IPCBDataCoreInfo)window, ((IPCBDataCoreInfo)window).History, false);
		abstractData.SharedTextSizeX = textSizeX;
		abstractData.SharedTextSizeY = textSizeY;
		// Refresh follows both writes, so the view is redrawn with the new X and Y sizes.
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.COM_ERROR;
	}
}
