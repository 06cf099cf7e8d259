/*
 * Port auto-fit-align flag for selected objects, executed or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPortIsAutoFitAlignCommand
    {
        CommandResponse Exucecute(bool isAutoFitAlign);

        string GetCommandString(bool isAutoFitAlign);
    }
}
