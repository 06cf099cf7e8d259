/*
 * Image path string for selected objects, executed or formatted as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsImagePathCommand
    {
        CommandResponse Exucecute(string path);

        string GetCommandString(string path);
    }
}
