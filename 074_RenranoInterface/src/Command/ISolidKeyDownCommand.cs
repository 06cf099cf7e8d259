/*
 * Takes a key string, returning a CommandResponse or the command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidKeyDownCommand
    {
        CommandResponse Exucecute(string key);

        string GetCommandString(string key);
    }
}
