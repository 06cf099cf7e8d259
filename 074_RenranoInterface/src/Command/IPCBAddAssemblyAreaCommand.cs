/*
 * Takes a long height and an int layer, returning a CommandResponse or a string, with an optional
 * leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddAssemblyAreaCommand
    {
        CommandResponse Exucecute(long height, int layer);
        string GetCommandString(long height, int layer);
        CommandResponse Exucecute(int targetID, long height, int layer);
        string GetCommandString(int targetID, long height, int layer);
    }
}
