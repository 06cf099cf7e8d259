/*
 * Exucecute and GetCommandString share one argument list: line type, color, thickness, start and
 * end points, and a trailing netName string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddSignalWireCommand
    {
        CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName);
        string GetCommandString(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName);
    }
}
