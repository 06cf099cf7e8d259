/*
 * Both members take an int id and a bool is_nomount; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsNoMountToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool is_nomount);
        string GetCommandString(int id, bool is_nomount);
    }
}
