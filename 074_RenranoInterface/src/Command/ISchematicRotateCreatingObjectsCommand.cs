/*
 * Two overload pairs: a parameterless pair, and a pair taking long pointX then pointY. Each
 * Exucecute returns a CommandResponse and each GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateCreatingObjectsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(long pointX, long pointY);
        string GetCommandString(long pointX, long pointY);
    }
}
