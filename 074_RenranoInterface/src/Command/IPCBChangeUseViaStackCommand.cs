/*
 * Pairs a parameterless Exucecute and GetCommandString with matching overloads that take an int
 * index.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChangeUseViaStackCommand
{
	CommandResponse Exucecute();

	string GetCommandString();

	CommandResponse Exucecute(int index);

	string GetCommandString(int index);
}
