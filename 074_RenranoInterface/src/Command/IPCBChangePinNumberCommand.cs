/*
 * A parameterless command contract in which Exucecute returns a CommandResponse and
 * GetCommandString returns a string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChangePinNumberCommand
{
	CommandResponse Exucecute();

	string GetCommandString();
}
