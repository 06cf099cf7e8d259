/*
 * Underline flag for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetUnderlineCommand
    {
        CommandResponse Exucecute(int id, bool underline);

        string GetCommandString(int id, bool underline);
    }
}
