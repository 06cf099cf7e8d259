/*
 * Shows the radio button dialog and, when the user confirms, replaces the temporary objects with a
 * single radio button placed at the old cursor point. CreateDialog seeds the dialog from the radio
 * button that GetTailIndex picks among the temporary objects, or opens it unseeded when none is
 * held. Confirming returns Reset, while any other result runs the Cancel command and returns
 * Failed. The dialog is disposed on both paths.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommand;

public class CreateRadioButtonOpenDialogCommand
{
	private static CreateRadioButtonOpenDialogCommand instance;

	public static CreateRadioButtonOpenDialogCommand Instance()
	{
		CreateRadioButtonOpenDialogCommand obj = instance ?? new CreateRadioButtonOpenDialogCommand();
		instance = obj;
		return obj;
	}

	private CreateRadioButtonOpenDialogCommand()
	{
	}

	public CommandResult Execute(Renrano.Interface.Manager.IDataCore window)
	{
		IRadioButtonDialog radioButtonDialog = CreateDialog(window);
		// Only a true result counts as confirmation; any other result takes the cancel path.
		if (radioButtonDialog.ShowDialog() == true)
		{
			// Falls back to a default RadioButton when the dialog holds none or its clone is not a
			// RadioButton.
			RadioButton radioButton = radioButtonDialog.RadioButton?.Clone(false) as RadioButton ?? new RadioButton();
			window.SchematicEnvironment.GetModeSetting(radioButton.ObjectType);
			PointL oldPoint = window.GetOldPoint();
			((CheckableObject)radioButton).PointX = oldPoint.X;
			((CheckableObject)radioButton).PointY = oldPoint.Y;
			window.TempDataManager.Clear();
			window.TempDataManager.Objects.Add(radioButton);
			radioButtonDialog.SafeDispose(false);
			return CommandResult.Reset;
		}
		window.CommandManager.Commands.Cancel.Exucecute();
		radioButtonDialog.SafeDispose(false);
		return CommandResult.Failed;
	}

	private IRadioButtonDialog CreateDialog(Renrano.Interface.Manager.IDataCore window)
	{
		int count = window.TempDataManager.Objects.RadioButtonIDs.Count;
		int num = 0;
		if (count <= num)
		{
			return RenranoModule.UIDialog.CreateRadioButtonDialog(window);
		}
		int tailIndex = window.TempDataManager.Objects.RadioButtonIDs.GetTailIndex();
		// A null lookup, or a clone that is not a RadioButton, passes null as the seed.
		return RenranoModule.UIDialog.CreateRadioButtonDialog(window, window.TempDataManager.Objects[tailIndex]?.Clone(false) as RadioButton);
	}
}
