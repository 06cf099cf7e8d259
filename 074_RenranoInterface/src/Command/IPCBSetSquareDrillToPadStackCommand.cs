/*
 * Exucecute and GetCommandString take an int padstackId first, then a long diameter, long plus and
 * minus tolerances and a bool isPlated.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSquareDrillToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, long diameter, long plusTolrerance, long minusTolrerance, bool isPlated);
        string GetCommandString(int padstackId, long diameter, long plusTolrerance, long minusTolrerance, bool isPlated);
    }
}
