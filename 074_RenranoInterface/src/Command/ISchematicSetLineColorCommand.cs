/*
 * Declares two overload pairs on an int id and a uint lineColor. The longer pair adds a bool
 * isSameNetScale, and each Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetLineColorCommand
    {
        CommandResponse Exucecute(int id, uint lineColor);
        string GetCommandString(int id, uint lineColor);
        /// <summary>
        /// A call that leaves out isSameNetScale binds to the two-argument overload, not to this
        /// one.
        /// </summary>
        CommandResponse Exucecute(int id, uint lineColor, bool isSameNetScale);
        string GetCommandString(int id, uint lineColor, bool isSameNetScale);
    }
}
