/*
 * Collects command scripts and replays them in order through the library's command manager inside
 * one sheet multi-entry section, then empties the list.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;

internal sealed class SheetCommandStacker : ICommandStacker
{
	private ISolidDataCore library;
	private List<string> commands = new List<string>();

	public SheetCommandStacker(ISolidDataCore dataBaseArg)
	{
		library = dataBaseArg;
	}

	public void Add(string command)
	{
		commands.Add(command);
	}

	public void Do()
	{
		using (library.CreateSection_SheetMultiEntryCommand())
		{
			commands.ForEach(x =>
			{
				library.CommandManager.Send(x);
			});
		}
		// Clearing lets the same stacker collect a new batch.
		commands.Clear();
	}

	public List<string> Commands
	{
		get { return commands; }
	}
}
