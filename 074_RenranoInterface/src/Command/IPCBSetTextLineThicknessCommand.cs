/*
 * Declares two overload pairs: one takes an int id and a long thickness, and the other takes only
 * the long thickness.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetTextLineThicknessCommand
    {
        CommandResponse Exucecute(int id, long thickness);
        string GetCommandString(int id, long thickness);
        CommandResponse Exucecute(long thickness);
        string GetCommandString(long thickness);
    }
}
