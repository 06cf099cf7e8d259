/*
 * No-argument command; Exucecute returns a CommandResponse and GetCommandString returns its text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSwitchVisibleBalloonOnDirectedComponentCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
