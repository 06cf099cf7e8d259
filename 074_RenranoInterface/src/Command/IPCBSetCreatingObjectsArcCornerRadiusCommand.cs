/*
 * Declares an Exucecute and GetCommandString pair taking a long radius, plus a parameterless pair.
 * The overload with the argument is listed first here.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsArcCornerRadiusCommand
    {
        CommandResponse Exucecute(long radius);

        string GetCommandString(long radius);

        CommandResponse Exucecute();

        string GetCommandString();
    }
}
