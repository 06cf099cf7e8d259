/*
 * Both members take only an Align value from Renrano.Type, with no id; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsAlignCommand
    {
        CommandResponse Exucecute(Align align);
        string GetCommandString(Align align);
    }
}
