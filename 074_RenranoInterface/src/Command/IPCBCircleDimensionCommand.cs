/*
 * A no-argument Exucecute returning a CommandResponse, paired with a GetCommandString method that
 * returns a string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBCircleDimensionCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
