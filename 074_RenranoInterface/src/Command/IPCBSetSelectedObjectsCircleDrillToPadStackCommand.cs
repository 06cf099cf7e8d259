/*
 * Declares two overload pairs. One takes a long diameter, long plus and minus tolerances and a
 * bool isPlated; the other takes no arguments.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsCircleDrillToPadStackCommand
    {
        CommandResponse Exucecute(long diameter, long plusTolrerance, long minusTolrerance, bool isPlated);
        string GetCommandString(long diameter, long plusTolrerance, long minusTolrerance, bool isPlated);

        CommandResponse Exucecute();
        string GetCommandString();
    }
}
