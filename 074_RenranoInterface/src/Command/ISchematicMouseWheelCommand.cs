/*
 * Declares Exucecute and GetCommandString with the same parameters: integer x and y, then an
 * integer wheel delta.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicMouseWheelCommand
    {
        CommandResponse Exucecute(int x, int y, int delta);

        string GetCommandString(int x, int y, int delta);
    }
}
