/*
 * Parameterless contract: Exucecute returns a CommandResponse, and GetCommandString returns a
 * string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidImportFileCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
