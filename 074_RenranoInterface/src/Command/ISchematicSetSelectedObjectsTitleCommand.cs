/*
 * Title for selected objects: pass a string, or call the parameterless overloads instead.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsTitleCommand
    {
        CommandResponse Exucecute(string title);

        string GetCommandString(string title);

        CommandResponse Exucecute();

        string GetCommandString();
    }
}
