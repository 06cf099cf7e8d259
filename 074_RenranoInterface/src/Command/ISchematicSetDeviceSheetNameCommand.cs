/*
 * Both members take an int id followed by a string sheetName; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetDeviceSheetNameCommand
    {
        CommandResponse Exucecute(int id, string sheetName);
        string GetCommandString(int id, string sheetName);
    }
}
