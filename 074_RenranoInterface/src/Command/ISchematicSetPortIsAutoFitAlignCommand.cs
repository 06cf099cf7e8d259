/*
 * Both members take an int id and a bool isAutoFitAlign; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPortIsAutoFitAlignCommand
    {
        CommandResponse Exucecute(int id, bool isAutoFitAlign);
        string GetCommandString(int id, bool isAutoFitAlign);
    }
}
