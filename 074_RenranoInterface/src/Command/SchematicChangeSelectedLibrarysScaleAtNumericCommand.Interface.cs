/*
 * Exucecute and GetCommandString both take a long addSize plus vertical and horizontal target
 * flags.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicChangeSelectedLibrarysScaleAtNumericCommand
    {
        CommandResponse Exucecute(long addSize,bool isTargetVertical,bool isTargetHorizontal);
        string GetCommandString(long addSize, bool isTargetVertical, bool isTargetHorizontal);
    }
}
