/*
 * Declares parameterless Exucecute returning a CommandResponse, plus GetCommandString returning a
 * string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidViewFaceCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
