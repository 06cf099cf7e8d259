using System.Collections.Generic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Command.Schematic.Operation;

/// <summary>
/// Maps command names to commands; every registered name creates the same fixed command, and others
/// are created by name.
/// </summary>
internal sealed partial class CommandResolver
{
	private List<string> registeredNames = new List<string>();

	public CommandResolver()
	{
	}

	public void Register(string commandName)
	{
		this.registeredNames.Add(commandName);
	}

	public OperationCommand Create(string param)
	{
		// The list may hold duplicates; Contains still matches them once.
		if (this.registeredNames.Contains(param))
		{
			return CommandFactory.CreateCommand(StringTable.gby(33019));
		}
		// Each name a class is looked up by is asked for under its registration's key (StringTable.Key).
		return CommandFactory.CreateCommand(StringTable.Key(param));
	}
}
