/*
 * Creates attribute text from fifteen parameters: text, x, y, width, height, angle, offset, the
 * name display flags, the name text type, height and alignment, an index, a name and a bold flag.
 * Execute takes the sizes as long values and places a temporary AttributeText at the window's old
 * point under the CREATE_ATTRIBUTETEXT command mode. ExecuteAtUnitConsideration reads the sizes as
 * doubles in user units, converts them, and re-issues the command through the window's
 * AttributeText command. With no parameters, Execute creates nothing and cancels.
 */
using Const = Renrano.Utility.Const;
using System;
using System.Linq;
using System.Text;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Data.Memento;

internal sealed class CreateAttributeTextCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Only zero or exactly fifteen parameters are accepted, and any other count cancels.
		switch (anal.Parameters.Count)
		{
		case 0:
			return this.RunDefault(window, mgr);
		case 15:
		{
			string text;
			string x;
			string y;
			long width;
			long height;
			long angle;
			long offset;
			bool ShowName;
			bool NameVertical;
			TextType nameTextType;
			long nameHeight;
			Align nameAlign;
			int index;
			string name;
			bool bold;
			// Parameters must arrive in the order of these out arguments, and a failed conversion
			// cancels before anything is created or any mode is set.
			if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out text, out x, out y, out width, out height, out angle, out offset, out ShowName, out NameVertical, out nameTextType, out nameHeight, out nameAlign, out index, out name, out bold))
			{
				return OperationResult.CANCELED;
			}
			return this.CreateAttributeText(window, text, x, y, width, height, angle, offset, ShowName, NameVertical, nameTextType, nameHeight, nameAlign, index, name, bold, mgr);
		}
		default:
			return OperationResult.CANCELED;
		}
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			window.CommandManager.Commands.AttributeText.Exucecute();
			return true;
		case 15:
		{
			string text;
			string x;
			string y;
			double width_Unit;
			double height_Unit;
			double angle_Unit;
			double offset_Unit;
			bool ShowName;
			bool NameVertical;
			TextType nameTextType;
			double nameHeight_Unit;
			Align nameAlign;
			int index;
			string name;
			bool bold;
			// These are the same fifteen parameters as in Execute, but the four lengths and the
			// angle are read as doubles so they can be converted.
			if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out text, out x, out y, out width_Unit, out height_Unit, out angle_Unit, out offset_Unit, out ShowName, out NameVertical, out nameTextType, out nameHeight_Unit, out nameAlign, out index, out name, out bold))
			{
				return false;
			}
			// Width, height, offset and name height are converted from the window's current unit,
			// while the angle is converted from a unit name taken from the string table.
			window.CommandManager.Commands.AttributeText.Exucecute(text, x, y, UnitConverterD.SomeUnit2Du(window.Environment.Unit, width_Unit), UnitConverterD.SomeUnit2Du(window.Environment.Unit, height_Unit), UnitConverterD.SomeUnit2Du(StringTable.GetString(35271), angle_Unit), UnitConverterD.SomeUnit2Du(window.Environment.Unit, offset_Unit), ShowName, NameVertical, nameTextType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, nameHeight_Unit), nameAlign, index, name, bold);
			return true;
		}
		default:
			return false;
		}
	}

	public OperationResult RunDefault(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// With no parameters nothing is created, and the command just cancels.
		return OperationResult.CANCELED;
	}

	public OperationResult CreateAttributeText(IPCBDataCore window, string text, string x, string y, long width, long height, long angle, long offset, bool showName, bool nameVertical, TextType nameTextType, long nameHeight, Align nameAlign, int index, string name, bool bold, DetailCommandModeManager mgr)
	{
		// The new text is anchored at the point GetOldPoint returns; x and y are only passed on as
		// strings.
		PointL point = window.GetOldPoint();
		mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ATTRIBUTETEXT);
		// The constructor takes a literal true right after y and takes bold right after
		// nameVertical, so its argument order differs from this method's parameter order.
		window.TempDataManager.Objects.Add(new AttributeText(text, x, y, true, point.X, point.Y, width, height, angle, offset, showName, nameVertical, bold, nameTextType, nameHeight, nameAlign, index, name));
		window.CommandManager.Commands.Refresh.Exucecute();
		// CANCELED is returned even though the text has been added to the temporary data and the
		// mode changed.
		return OperationResult.CANCELED;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return CommandEntryType.NORMAL;
	}

	public override string ToString()
	{
		return StringTable.GetString(35264);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The command is enabled only when EqualsAny on the current mode's execute type returns
		// false.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override Const.ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return Const.ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
