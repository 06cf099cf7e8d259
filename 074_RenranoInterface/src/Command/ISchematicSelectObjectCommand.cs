/*
 * Declares two overload pairs keyed by an int id. The second pair also takes a bool
 * withoutCheckingVisibility, and every Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSelectObjectCommand
    {
        CommandResponse Exucecute(int id);
        string GetCommandString(int id);
        CommandResponse Exucecute(int id, bool withoutCheckingVisibility);
        string GetCommandString(int id, bool withoutCheckingVisibility);
    }
}
