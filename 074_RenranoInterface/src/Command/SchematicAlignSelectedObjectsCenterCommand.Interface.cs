/*
 * Both members take no arguments: Exucecute returns a CommandResponse, GetCommandString a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAlignSelectedObjectsCenterCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
