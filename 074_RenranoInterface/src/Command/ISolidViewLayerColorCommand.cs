/*
 * Parameterless contract whose Exucecute returns a CommandResponse and whose GetCommandString
 * returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidViewLayerColorCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
