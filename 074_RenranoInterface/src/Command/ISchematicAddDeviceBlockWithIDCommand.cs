/*
 * Takes the device-block argument list led by an int id: a sheetName string and long start and end
 * coordinates.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddDeviceBlockWithIDCommand
    {
        CommandResponse Exucecute(int id, string sheetName, long startX, long startY, long endX, long endY);
        string GetCommandString(int id, string sheetName, long startX, long startY, long endX, long endY);
    }
}
