/*
 * Declares two overload pairs that return a CommandResponse or a string. One pair takes a double
 * scale and a bool checkLimit; the other also takes int x and y ahead of them.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetScaleCommand
    {
        CommandResponse Exucecute(double scale, bool checkLimit);
        string GetCommandString(double scale, bool checkLimit);

        CommandResponse Exucecute(int x, int y, double scale, bool checkLimit);
        string GetCommandString(int x, int y, double scale, bool checkLimit);
    }
}
