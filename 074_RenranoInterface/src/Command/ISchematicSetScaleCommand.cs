/*
 * Declares two overload pairs that each end with a double scale and a bool checkLimit. The second
 * pair first takes int x and y, and every Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetScaleCommand
    {
        CommandResponse Exucecute(double scale, bool checkLimit);
        string GetCommandString(double scale, bool checkLimit);
        /// <summary>
        /// Here x and y are int, unlike the double scale that follows them.
        /// </summary>
        CommandResponse Exucecute(int x, int y, double scale, bool checkLimit);
        string GetCommandString(int x, int y, double scale, bool checkLimit);
    }
}
