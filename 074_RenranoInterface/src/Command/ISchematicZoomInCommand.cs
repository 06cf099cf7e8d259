/*
 * Runs with no argument, or with a focusingCursor flag through the second overload pair.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicZoomInCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(bool focusingCursor);

        string GetCommandString(bool focusingCursor);
    }
}
