/*
 * Thickness for selected objects as a long, executed or as text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsThicknessCommand
    {
        CommandResponse Exucecute(long thickness);

        string GetCommandString(long thickness);
    }
}
