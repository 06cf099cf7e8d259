/*
 * Handles the arc command in two ways, chosen by the number of parameters (zero or six). Execute
 * parses the raw arguments, switches the detail command mode to CREATE_ARC3 and then refreshes the
 * view. ExecuteAtUnitConsideration instead sends the call to the command manager's Arc3 entry,
 * after converting the radius from the sheet's unit. Any other parameter count, or a failed
 * conversion, gives InvalidArgs from Execute and false from ExecuteAtUnitConsideration.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class CreateArc3Command : OperationCommand
{

	/// <summary>
	/// Zero parameters enter the interactive mode. Six are converted as circle, fill and line
	/// types, two uint values and a long radius; if that conversion fails, control falls through to
	/// InvalidArgs.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return EnterArc3Mode(window, mgr);

			case 6:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CircleType circleType, out FilledType filledType, out LineType lineType, out uint pix, out uint z, out long arc3Radius))
					return EnterArc3ModeWithArgs(window, circleType, filledType, lineType, pix, z, arc3Radius, mgr);

				break;

			default:
				break;
		}

		return OperationResult.InvalidArgs;
	}

	/// <summary>
	/// Unlike Execute, the sixth argument is read here as a double in the sheet's current unit and
	/// passed through SomeUnit2Du before reaching Arc3. It returns false when no branch took the
	/// input.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.Arc3.Exucecute();

				return true;

			case 6:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CircleType circleType, out FilledType filledType, out LineType lineType, out uint pix, out uint z, out double arc3Radius))
				{
					window.CommandManager.Commands.Arc3.Exucecute(circleType, filledType, lineType, pix, z, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, arc3Radius));

					return true;
				}

				break;

			default:
				break;
		}


		return false;
	}

	public OperationResult EnterArc3Mode(IDataCore window, DetailCommandModeManager mgr)
	{
		DetailCommandModeManager mm = mgr;
		DetailCmdExecuteType dmt = DetailCmdExecuteType.CREATE_ARC3;

		// Sets the arc-creation mode on the given manager and then refreshes this window's view.
		mm.SetCommandMode(dmt);
		ViewRefreshCommand.GetInstance().Execute(window);

		return OperationResult.True;
	}

	public OperationResult EnterArc3ModeWithArgs(IDataCore window, CircleType circleType, FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness, DetailCommandModeManager mgr)
	{
		DetailCommandModeManager mm = mgr;
		DetailCmdExecuteType dmt = DetailCmdExecuteType.CREATE_ARC3;

		mm.SetCommandMode(dmt);
		ViewRefreshCommand.GetInstance().Execute(window);

		return OperationResult.True;
	}

	/// <summary>
	/// Only the six-argument form reports a TwoPoint1Oval entry; zero or any other count reports
	/// None.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return CommandEntryType.None;

			case 6:
				return CommandEntryType.TwoPoint1Oval;

			default:
				return CommandEntryType.None;
		}
	}

	public override string ToString()
	{
		return "CreateArc";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The command is enabled only while EqualsAny on the current mode's execute type returns
		// false.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
