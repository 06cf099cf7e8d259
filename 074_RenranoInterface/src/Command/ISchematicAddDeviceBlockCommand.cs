/*
 * Both members take a sheetName string and long start and end coordinates, returning
 * CommandResponse and string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddDeviceBlockCommand
    {
        CommandResponse Exucecute(string sheetName, long startX, long startY, long endX, long endY);
        string GetCommandString(string sheetName, long startX, long startY, long endX, long endY);
    }
}
