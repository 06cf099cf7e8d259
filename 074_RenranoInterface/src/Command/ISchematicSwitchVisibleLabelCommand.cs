/*
 * Takes no arguments and returns either a CommandResponse or the command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSwitchVisibleLabelCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
