/*
 * Both members take an int id and a bool isAutoFit; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPortIsAutoFitCommand
    {
        CommandResponse Exucecute(int id, bool isAutoFit);
        string GetCommandString(int id, bool isAutoFit);
    }
}
