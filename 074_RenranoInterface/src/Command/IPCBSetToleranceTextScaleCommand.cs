/*
 * Exucecute and GetCommandString both take an int id and a double tolerance_text_scale.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetToleranceTextScaleCommand
    {
        CommandResponse Exucecute(int id, double tolerance_text_scale);
        string GetCommandString(int id, double tolerance_text_scale);
    }
}
