/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus an overload pair that takes
 * line settings from Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBPolygonCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// Takes a LineType, a long thickness and a LineBrokenType in that order. The string form
        /// repeats the same three arguments.
        /// </summary>
        CommandResponse Exucecute(LineType lineType, long thickness, LineBrokenType lineBrokenType);

        string GetCommandString(LineType lineType, long thickness, LineBrokenType lineBrokenType);
    }
}
