/*
 * Declares a parameterless Exucecute that returns a CommandResponse and a GetCommandString that
 * returns a string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChangeSelectedRoutesToPolygonCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
