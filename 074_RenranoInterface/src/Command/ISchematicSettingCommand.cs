/*
 * Runs with no argument, or with a settingKey string through the second overload pair.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSettingCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(string settingKey);

        string GetCommandString(string settingKey);
    }
}
