/*
 * Both members take an int id and an Align value from Renrano.Type; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetAlignCommand
    {
        CommandResponse Exucecute(int id, Align align);
        string GetCommandString(int id, Align align);
    }
}
