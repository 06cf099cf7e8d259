/*
 * Offers a parameterless Exucecute/GetCommandString pair and a second pair taking a folderName
 * string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicBatchPrintCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(string folderName);
        string GetCommandString(string folderName);
    }
}
