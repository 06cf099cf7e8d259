/*
 * Declares Exucecute and GetCommandString with the same parameters, integer x and y coordinates.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicLeftMouseUpCommand
    {
        CommandResponse Exucecute(int x, int y);

        string GetCommandString(int x, int y);
    }
}
