/*
 * Both members take an int id and a string netName; Exucecute returns a CommandResponse and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetNetNameWithLabelCommand
    {
        CommandResponse Exucecute(int id, string netName);
        string GetCommandString(int id, string netName);
    }
}
