/*
 * Has the same shape as the numeric scale contract, but the amount is a double addScale.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicChangeSelectedLibrarysScaleAtPercentCommand
    {
        CommandResponse Exucecute(double addScale, bool isTargetVertical, bool isTargetHorizontal);
        string GetCommandString(double addScale, bool isTargetVertical, bool isTargetHorizontal);
    }
}
