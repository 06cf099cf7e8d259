/*
 * Exucecute and GetCommandString both take a single double tolerance_text_scale.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsToleranceTextScaleCommand
    {
        CommandResponse Exucecute(double tolerance_text_scale);
        string GetCommandString(double tolerance_text_scale);
    }
}
