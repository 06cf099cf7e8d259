/*
 * Text size for selected objects as a long, executed or as text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsTextSizeCommand
    {
        CommandResponse Exucecute(long size);

        string GetCommandString(long size);
    }
}
