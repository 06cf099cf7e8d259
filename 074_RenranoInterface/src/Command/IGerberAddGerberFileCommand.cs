/*
 * Given a file path, yields a CommandResponse through Exucecute or a command string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IGerberAddGerberFileCommand
    {
        CommandResponse Exucecute(string filePath);
        string GetCommandString(string filePath);
    }
}
