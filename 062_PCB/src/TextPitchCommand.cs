/*
 * Changes text pitch, either on one stored object picked by ID or on the current mode setting
 * together with the temporary objects. For Execute, two arguments are an object ID and a pitch,
 * and one argument is a pitch for the current mode; both take the pitch as a long.
 * ExecuteAtUnitConsideration reads the pitch as a double in the window's unit and converts it with
 * UnitConverterD.SomeUnit2Du. It then re-issues SetTextPitch with the converted value. Object
 * edits start memorizing on the window's History before the property is written.
 */
using System;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// テキストピッチの属性変更操作コマンド
/// SetTextPitch ピッチ ; 現在のモード設定と一時データに設定
/// SetTextPitch ID ピッチ ; 指定オブジェクトに設定
/// </summary>
internal sealed class TextPitchCommand : OperationCommand
{
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The two-argument form, which targets a stored object, reports ENTRY; every other count
		// reports NON.
		switch (anal.Parameters.Count)
		{
		case 2:
			return CommandEntryType.ENTRY;
		case 1:
			return CommandEntryType.NON;
		default:
			return CommandEntryType.NON;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(50606);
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
		// Count 1 is handled in the else branch. Counts other than 1 and 2 fall through to
		// COM_ERROR.
		if (count != 1)
		{
			if (count == 2)
			{
				// The first argument must convert to an int ID and the second to a long pitch. A
				// failed conversion ends as COM_ERROR without touching any data.
				if (ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out var results, out var result))
				{
					return ApplyTextPitchToObject(window, results, result, mgr);
				}
				return OperationResult.COM_ERROR;
			}
		}
		else if (ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out var result2))
		{
			return ApplyTextPitchToAll(window, result2, mgr);
		}
		return OperationResult.COM_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 1)
		{
			if (count == 2)
			{
				// The pitch is read as a double in window.Environment.Unit. For example, a typed
				// 0.5 goes through SomeUnit2Du before SetTextPitch is issued again with the same
				// ID.
				if (ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out var results, out var result))
				{
					window.CommandManager.Commands.SetTextPitch.Exucecute(results, UnitConverterD.SomeUnit2Du(window.Environment.Unit, result));
					return true;
				}
			}
		}
		else if (ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out var result2))
		{
			window.CommandManager.Commands.SetTextPitch.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, result2));
			return true;
		}
		return false;
	}

	public OperationResult ApplyTextPitchToObject(IPCBDataCore window, int objId, long textPitch, DetailCommandModeManager mgr)
	{
		// An ID missing from the data dictionary is rejected before memorizing starts.
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(objId))
		{
			return OperationResult.COM_ERROR;
		}
		AbstractData abstractData = window.DataManager.DataDictionary[objId];
		// Memorizing is started on the window's History before SharedTextPitch is assigned; keep
		// this order when adding further property changes.
		abstractData.BeginMemorizing((IPCBDataCoreInfo)window, ((IPCBDataCoreInfo)window).History, false);
		abstractData.SharedTextPitch = textPitch;
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.COM_ERROR;
	}

	public OperationResult ApplyTextPitchToAll(IPCBDataCore window, long textPitch, DetailCommandModeManager mgr)
	{
		// The current command type is reduced to its bit type. Only the move, copy and creation
		// modes listed below take the pitch; any other mode leaves all data untouched.
		PCBDetailCmdExecuteType.BitType bitType = window.CommandManager.CurrentType.ToBitType();
		switch (bitType)
		{
		case PCBDetailCmdExecuteType.BitType.Move:
		case PCBDetailCmdExecuteType.BitType.COPY:
		case PCBDetailCmdExecuteType.BitType.CREATE_VIA:
		case PCBDetailCmdExecuteType.BitType.CREATE_PAD:
		case PCBDetailCmdExecuteType.BitType.CREATE_TEXT:
		case PCBDetailCmdExecuteType.BitType.CREATE_JUMPER:
		case PCBDetailCmdExecuteType.BitType.CREATE_TBASE:
		case PCBDetailCmdExecuteType.BitType.CREATE_TSILK:
		case PCBDetailCmdExecuteType.BitType.CREATE_LAND_ZONE:
		{
			// A mode with no setting object leaves both the temporary objects and the setting
			// unchanged.
			AbstractModeSetting modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
			if (modeSetting == null)
			{
				break;
			}
			// Every temporary object gets the new pitch, and then the mode setting stores it too,
			// so both carry the same value before the view is refreshed.
			foreach (int key in window.TempDataManager.Objects.Keys)
			{
				window.TempDataManager.Objects[key].SharedTextPitch = textPitch;
			}
			modeSetting.SharedPitch = textPitch;
			window.CommandManager.Commands.Refresh.Exucecute();
			break;
		}
		}
		return OperationResult.COM_ERROR;
	}
}
