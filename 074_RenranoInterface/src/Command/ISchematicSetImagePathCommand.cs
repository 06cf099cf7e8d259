/*
 * Both members take an int id followed by a string path; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetImagePathCommand
    {
        CommandResponse Exucecute(int id, string path);
        string GetCommandString(int id, string path);
    }
}
