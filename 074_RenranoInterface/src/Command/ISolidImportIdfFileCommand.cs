/*
 * Declares parameterless Exucecute returning a CommandResponse, plus GetCommandString returning a
 * string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidImportIdfFileCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
