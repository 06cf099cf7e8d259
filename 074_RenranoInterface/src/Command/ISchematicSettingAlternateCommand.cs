/*
 * Runs with no argument, or with a path string through the second overload pair.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSettingAlternateCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(string path);

        string GetCommandString(string path);
    }
}
