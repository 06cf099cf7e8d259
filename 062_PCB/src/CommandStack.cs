/*
 * Collects command strings in order, and Do sends each one through the PCB data's command manager
 * inside one multi-entry section, then empties the list.
 */
using System.Collections.Generic;

using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;

using Renrano.Type;
using Renrano.Utility;

internal sealed class CommandStack : ICommandStacker
{
	private IPCBDataCore data;
	private List<string> Commands_T = new List<string>();

	public CommandStack(IPCBDataCore pcb) { this.data = pcb; }

	public void Add(string command) { this.Commands_T.Add(command); }

	public void InsertCommand(int index, string command) { this.Commands_T.Insert(index, command); }

	public void InsertCommands(int index, List<string> commands) { this.Commands_T.InsertRange(index, commands); }

	public void Do()
	{
		using (this.data.CreateSection_SheetMultiEntryCommand()) {
			this.Commands_T.ForEach(s => this.data.CommandManager.Send(s));
		}
		// Clearing runs after the using block, so if Send throws, the list is kept.
		this.Commands_T.Clear();
	}

	/// <summary>
	/// Returns the live list, so changes made by callers alter what Do sends.
	/// </summary>
	public List<string> Commands {
		get {
			return this.Commands_T;
		}
	}
}
