/*
 * Exucecute and GetCommandString both take a single bool isCheck.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsHoundstoothCheckPatternCommand
    {
        CommandResponse Exucecute(bool isCheck);
        string GetCommandString(bool isCheck);
    }
}
