/*
 * Exucecute and GetCommandString both take an int id and a long startAngle.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetStartAngleCommand
    {
        CommandResponse Exucecute(int id, long startAngle);
        string GetCommandString(int id, long startAngle);
    }
}
