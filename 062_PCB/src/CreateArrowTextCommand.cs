/*
 * Creates arrow-text dimension objects, either interactively or from a fully specified 19-value
 * command. With no parameters a dialog command is run, and only if it succeeds does the mode
 * become CREATE_ARROWTEXT. With 19 parameters every value is converted positionally, and an
 * ArrowText is built at the data core's last recorded point, has its draw data refreshed and is
 * added to the temporary object list before the view refreshes. ExecuteAtUnitConsideration accepts
 * the same two shapes and forwards the values to the ArrowText command entry without unit
 * conversion. Any other parameter count fails.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class CreateArrowTextCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		string name;
		long value1;
		long value2;
		long value3;
		long value4;
		long value5;
		long value6;
		DimensionTextAngleType angleType;
		DimensionTextAlignType alignType;
		DimensionArrowType arrowType;
		DimensionArrowAlignType arrowAlignType;
		int number;
		string text1;
		string text2;
		string text3;
		string text4;
		string text5;
		string text6;
		double factor;
		switch (anal.Parameters.Count)
		{
		case 0:
			// The zero-parameter path delegates to the dialog flow; its result decides whether the
			// mode changes at all.
			return OpenArrowTextDialog(window, mgr);
		case 19:
			// All 19 values must convert in this exact order (name, six longs, four dimension
			// enums, an int, six strings, a double); a single failure rejects the whole command.
			if (!ParameterConverter.Instance.ConvertArgs<string, long, long, long, long, long, long, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, int, string, string, string, string, string, string, double>(anal.Parameters, out name, out value1, out value2, out value3, out value4, out value5, out value6, out angleType, out alignType, out arrowType, out arrowAlignType, out number, out text1, out text2, out text3, out text4, out text5, out text6, out factor))
			{
				return OperationResult.CommandFaild;
			}
			return CreateArrowText(window, name, value1, value2, value3, value4, value5, value6, angleType, alignType, arrowType, arrowAlignType, number, text1, text2, text3, text4, text5, text6, factor, mgr);
		default:
			return OperationResult.CommandFaild;
		}
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		string name;
		long value1;
		long value2;
		long value3;
		long value4;
		long value5;
		long value6;
		DimensionTextAngleType angleType;
		DimensionTextAlignType alignType;
		DimensionArrowType arrowType;
		DimensionArrowAlignType arrowAlignType;
		int number;
		string text1;
		string text2;
		string text3;
		string text4;
		string text5;
		string text6;
		double factor;
		int count = anal.Parameters.Count;
		if (count == 0)
		{
			window.CommandManager.Commands.ArrowText.Exucecute();
			return true;
		}
		if (count == 19)
		{
			// Unlike the arc commands, the long values here are not passed through a unit
			// converter; they are forwarded exactly as parsed.
			if (!ParameterConverter.Instance.ConvertArgs<string, long, long, long, long, long, long, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, int, string, string, string, string, string, string, double>(anal.Parameters, out name, out value1, out value2, out value3, out value4, out value5, out value6, out angleType, out alignType, out arrowType, out arrowAlignType, out number, out text1, out text2, out text3, out text4, out text5, out text6, out factor))
			{
				return false;
			}
			window.CommandManager.Commands.ArrowText.Exucecute(name, value1, value2, value3, value4, value5, value6, angleType, alignType, arrowType, arrowAlignType, number, text1, text2, text3, text4, text5, text6, factor);
			return true;
		}
		return false;
	}

	public OperationResult OpenArrowTextDialog(IPCBDataCore dataCore, DetailCommandModeManager mgr)
	{
		// When the dialog command reports anything other than Success, the method returns at once
		// and leaves both the mode and the view untouched.
		CommandResult result = CreateArrowTextOpenDialogCommand.Instance().Execute(dataCore);
		if (result != CommandResult.Success)
		{
			return OperationResult.CommandFaild;
		}
		mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ARROWTEXT);
		dataCore.CommandManager.Commands.Refresh.Exucecute();
		// A successful dialog ends in CommandCanceled after the mode and refresh have been
		// applied.
		return OperationResult.CommandCanceled;
	}

	public OperationResult CreateArrowText(IPCBDataCore dataCore, string name, long value1, long value2, long value3, long value4, long value5, long value6, DimensionTextAngleType angleType, DimensionTextAlignType alignType, DimensionArrowType arrowType, DimensionArrowAlignType arrowAlignType, int number, string text1, string text2, string text3, string text4, string text5, string text6, double factor, DetailCommandModeManager mgr)
	{
		// The placement point is the data core's stored old point rather than a parameter, so it
		// must have been set beforehand, for example by a prior click.
		PointL point = ((IDataCoreBase)dataCore).GetOldPoint();
		mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ARROWTEXT);
		// The incoming values are reordered for CreateArguments: text3 and text4 come before
		// value4 to value6, and number and text1 come last. The zero,
		// DimensionZeroSuppressionType.None and UnitType.mm arguments are fixed, and text2 goes to
		// the ArrowText constructor instead. The point's X and Y are given to both.
		ArrowText arrowText = new ArrowText(AbstractDimension.CreateArguments(name, value1, value2, value3, 0, DimensionZeroSuppressionType.None, UnitType.mm, text3, text4, value4, value5, value6, angleType, alignType, arrowType, arrowAlignType, text5, text6, factor, point.X, point.Y, number, text1), point.X, point.Y, text2);
		// Draw data is rebuilt before the object joins the temporary list, so the refresh that
		// follows can draw it.
		arrowText.RefreshDrawData();
		dataCore.TempDataManager.Objects.Add(arrowText);
		dataCore.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.CommandFaild;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// This command never reports a point-entry gesture, whatever the parameter count.
		return CommandEntryType.None;
	}

	public override string ToString()
	{
		return StringTable.GetString(35310);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !((object)mgr.CurrentMode.DetailCmdExecuteType).EqualsAny(Array.Empty<object>());
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
