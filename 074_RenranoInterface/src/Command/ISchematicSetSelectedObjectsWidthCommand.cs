/*
 * Width for selected objects as a long, executed or as text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsWidthCommand
    {
        CommandResponse Exucecute(long width);

        string GetCommandString(long width);
    }
}
