/*
 * Sets the text width of one stored object picked by ID by writing its SharedTextSizeX;
 * SharedTextSizeY is not touched. Execute expects an int ID and a long width.
 * ExecuteAtUnitConsideration takes the width as a double in the window's unit, converts it with
 * UnitConverterD.SomeUnit2Du, and re-issues SetTextWidth. Only the two-argument form is accepted.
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
/// テキスト幅の属性変更操作コマンド
/// SetTextWidth ID 幅 ; 指定オブジェクトに設定
/// </summary>
internal sealed class TextWidthCommand : OperationCommand
{
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Two arguments report ENTRY; every other count reports NON.
		if (anal.Parameters.Count == 2)
		{
			return CommandEntryType.ENTRY;
		}
		return CommandEntryType.NON;
	}

	public override string ToString()
	{
		return StringTable.GetString(50565);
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
		int count = anal.Parameters.Count;
		if (count == 2)
		{
			// The ID must convert to int and the width to long. A failed conversion returns
			// COM_ERROR before any object lookup.
			if (ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out var results, out var result))
			{
				return ApplyTextWidthToObject(window, results, result, mgr);
			}
			return OperationResult.COM_ERROR;
		}
		return OperationResult.COM_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count == 2)
		{
			// The width is read as a double in window.Environment.Unit and converted before
			// SetTextWidth is issued. The ID is forwarded unchanged.
			if (ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out var results, out var result))
			{
				window.CommandManager.Commands.SetTextWidth.Exucecute(results, UnitConverterD.SomeUnit2Du(window.Environment.Unit, result));
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The parameter named textSizeX carries the width; only the object's X size field is written.
	/// </summary>
	public OperationResult ApplyTextWidthToObject(IPCBDataCore window, int objId, long textSizeX, DetailCommandModeManager mgr)
	{
		// A missing ID ends the command before memorizing begins.
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(objId))
		{
			return OperationResult.COM_ERROR;
		}
		AbstractData abstractData = window.DataManager.DataDictionary[objId];
		// Memorizing on the window's History starts before SharedTextSizeX is assigned; keep that
		// order.
		abstractData.BeginMemorizing((IPCBDataCoreInfo)window, ((IPCBDataCoreInfo)window).History, false);
		abstractData.SharedTextSizeX = textSizeX;
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.COM_ERROR;
	}
}
