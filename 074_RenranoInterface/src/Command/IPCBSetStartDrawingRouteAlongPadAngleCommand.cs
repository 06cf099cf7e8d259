/*
 * Exucecute and GetCommandString both take one bool IsStartDrawingRouteAlongPadAngle; Exucecute
 * returns a CommandResponse.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetStartDrawingRouteAlongPadAngleCommand
    {
        CommandResponse Exucecute(bool IsStartDrawingRouteAlongPadAngle);
        string GetCommandString(bool IsStartDrawingRouteAlongPadAngle);
    }
}
