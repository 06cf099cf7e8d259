/*
 * Uses the same wire arguments as the add-signal-wire contract with an int id placed first;
 * Exucecute returns a CommandResponse and GetCommandString a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddSignalWireWithIDCommand
    {
        CommandResponse Exucecute(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName);
        string GetCommandString(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName);
    }
}
