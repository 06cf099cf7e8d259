/*
 * Port auto-fit flag for selected objects, executed or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPortIsAutoFitCommand
    {
        CommandResponse Exucecute(bool isAutoFit);

        string GetCommandString(bool isAutoFit);
    }
}
