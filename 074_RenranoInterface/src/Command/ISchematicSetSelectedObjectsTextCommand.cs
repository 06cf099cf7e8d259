/*
 * Text for selected objects: pass a string, or call the parameterless overloads instead.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsTextCommand
    {
        CommandResponse Exucecute(string text);

        string GetCommandString(string text);

        CommandResponse Exucecute();

        string GetCommandString();
    }
}
