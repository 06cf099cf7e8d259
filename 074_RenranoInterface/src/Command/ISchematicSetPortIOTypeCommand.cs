/*
 * Both members take an int id and a PortIOType from Renrano.Type; Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPortIOTypeCommand
    {
        CommandResponse Exucecute(int id, PortIOType portIOType);
        string GetCommandString(int id, PortIOType portIOType);
    }
}
