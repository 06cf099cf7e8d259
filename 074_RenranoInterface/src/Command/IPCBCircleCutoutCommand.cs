/*
 * A parameterless command contract that pairs Exucecute, which returns a CommandResponse, with a
 * string-returning GetCommandString.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBCircleCutoutCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
