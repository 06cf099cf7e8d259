/*
 * Takes int regionIndex and groupNumber. Every parameter is int, so the targetID overloads differ
 * only by taking three arguments instead of two.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddFillingShapeCommand
    {
        CommandResponse Exucecute(int regionIndex, int groupNumber);
        string GetCommandString(int regionIndex, int groupNumber);
        CommandResponse Exucecute(int targetID, int regionIndex, int groupNumber);
        string GetCommandString(int targetID, int regionIndex, int groupNumber);
    }
}
