/*
 * Exucecute and GetCommandString both take a FilePath string, returning a CommandResponse and a
 * string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidImportStepFileCommand
    {
        CommandResponse Exucecute(string FilePath);

        string GetCommandString(string FilePath);
    }
}
