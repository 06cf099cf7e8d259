/*
 * Thickness as a long for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetThicknessCommand
    {
        CommandResponse Exucecute(int id, long thickness);

        string GetCommandString(int id, long thickness);

        /// <summary>
        /// Adds an isSameNetScale flag after the thickness.
        /// </summary>
        CommandResponse Exucecute(int id, long thickness, bool isSameNetScale);

        string GetCommandString(int id, long thickness, bool isSameNetScale);
    }
}
