/*
 * Provides one shared command object whose Execute reports SUCCESS; the one-argument overload
 * forwards empty text to the two-argument form.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

namespace Renrano.Command.Schematic.DetailCommand
{
	public class CreateMemoOpenDialogCommand
	{
		public static CreateMemoOpenDialogCommand Instance()
		{
			return CreateMemoOpenDialogCommand.instance ?? (CreateMemoOpenDialogCommand.instance = new CreateMemoOpenDialogCommand());
		}

		private CreateMemoOpenDialogCommand()
		{
		}

		public CommandResult Execute(IDataCore window)
		{
			return this.Execute(window, string.Empty);
		}

		public CommandResult Execute(IDataCore window, string text)
		{
			return CommandResult.SUCCESS;
		}

		private static CreateMemoOpenDialogCommand instance;
	}
}
