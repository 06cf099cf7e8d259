/*
 * Declares two overload pairs. One takes a long width and height, long plus and minus tolerances
 * and a bool isPlated; the other takes none.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsOvalDrillToPadStackCommand
    {
        CommandResponse Exucecute(long width , long height, long plusTolrerance, long minusTolrerance, bool isPlated);
        string GetCommandString(long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
