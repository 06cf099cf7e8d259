/*
 * Declares two overload pairs on an int id and a LineType from Renrano.Type. The longer pair adds
 * a bool isSameNetScale, and every Exucecute returns a CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetLineTypeCommand
    {
        CommandResponse Exucecute(int id, LineType lineType);
        string GetCommandString(int id, LineType lineType);
        /// <summary>
        /// A call without the trailing bool resolves to the two-argument overload above, not to
        /// this one.
        /// </summary>
        CommandResponse Exucecute(int id, LineType lineType, bool isSameNetScale);
        string GetCommandString(int id, LineType lineType, bool isSameNetScale);
    }
}
