/*
 * Holds two overload pairs, one taking nothing and one taking long pointX and pointY. Each
 * Exucecute gives a CommandResponse and each GetCommandString gives a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateCreatingObjectsClockwiseCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(long pointX, long pointY);
        string GetCommandString(long pointX, long pointY);
    }
}
