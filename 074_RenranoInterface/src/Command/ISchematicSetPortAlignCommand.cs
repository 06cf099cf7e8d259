/*
 * Both members take an int id and a PortAlignType from Renrano.Type; Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPortAlignCommand
    {
        CommandResponse Exucecute(int id, PortAlignType portAlign);
        string GetCommandString(int id, PortAlignType portAlign);
    }
}
