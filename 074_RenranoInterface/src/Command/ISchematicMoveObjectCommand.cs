/*
 * Declares Exucecute and GetCommandString with an int id and long offsets; Exucecute(5, 10, -20)
 * compiles through implicit int-to-long conversion.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicMoveObjectCommand
    {
        CommandResponse Exucecute(int id, long dx, long dy);

        string GetCommandString(int id, long dx, long dy);
    }
}
