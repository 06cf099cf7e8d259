/*
 * Redraws the active drawing document from the window's data. Execute accepts no parameters or one
 * that converts to a bool, and both routes end in RefreshDocument. RefreshDocument requires a
 * non-zero draw size, calls the document's Refresh with the window's DataManager and
 * TempDataManager, then SetDevice. ExecuteAtUnitConsideration dispatches the same input shapes to
 * the window's Refresh command entry, the entry MouseRightDownCommand uses after storing a press.
 */
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RefreshCommand : OperationCommand
{
	public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// No parameters refreshes with isInitZoom false, and one parameter must convert to a bool.
		// Two or more, or an unconvertible value, give SyntaxError.
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			if (count == 1)
			{
				bool isInitZoom;
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out isInitZoom))
				{
					return this.RefreshDocument(window, isInitZoom, mgr);
				}
			}
			return OperationResult.SyntaxError;
		}
		return this.RefreshDocument(window, mgr);
	}

	public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			if (count == 1)
			{
				bool isInitZoom;
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out isInitZoom))
				{
					return false;
				}
				window.CommandManager.Commands.Refresh.Exucecute(isInitZoom);
				return true;
			}
			// Two or more parameters report false; the empty list falls through to the
			// parameterless Refresh entry and reports true.
			return false;
		}
		else
		{
			window.CommandManager.Commands.Refresh.Exucecute();
		}
		return true;
	}

	public OperationResult RefreshDocument(IGerberDataCore window, DetailCommandModeManager mgr)
	{
		return this.RefreshDocument(window, false, mgr);
	}

	public OperationResult RefreshDocument(IGerberDataCore window, bool isInitZoom, DetailCommandModeManager mgr)
	{
		// A zero width or height, such as a 0x600 document, skips the refresh and returns
		// SyntaxError.
		if (window.ActiveDocument.DrawWidth != 0)
		{
			if (window.ActiveDocument.DrawHeight != 0)
			{
				window.ActiveDocument.Refresh(window, window.DataManager, window.TempDataManager);
				window.ActiveDocument.SetDevice();
				return OperationResult.Success;
			}
		}
		return OperationResult.SyntaxError;
	}

	public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		// Every branch returns Mandatory, so the count has no effect on the entry type.
		if (count != 0)
		{
			if (count != 1)
			{
				return CommandEntryType.Mandatory;
			}
		}
		return CommandEntryType.Mandatory;
	}

	public override string ToString()
	{
		return "NARC";
	}

	public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
