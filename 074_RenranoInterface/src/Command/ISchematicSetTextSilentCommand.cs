/*
 * Text for the object with the given id; unlike the non-silent command, it has no id-only
 * overload.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetTextSilentCommand
    {
        CommandResponse Exucecute(int id, string text);

        string GetCommandString(int id, string text);
    }
}
