/*
 * Declares two overload pairs, one taking a long grid and one with no argument. Each Exucecute
 * returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetGridCommand
    {
        CommandResponse Exucecute(long grid);
        string GetCommandString(long grid);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
