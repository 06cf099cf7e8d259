/*
 * Takes only an int layer plus an optional leading int targetID. Every parameter is int, so the
 * overloads are told apart by argument count alone.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddCutoutCommand
    {
        CommandResponse Exucecute(int layer);
        string GetCommandString(int layer);
        CommandResponse Exucecute(int targetID, int layer);
        string GetCommandString(int targetID, int layer);
    }
}
