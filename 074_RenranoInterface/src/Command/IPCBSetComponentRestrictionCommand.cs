/*
 * Declares one Exucecute and GetCommandString pair taking an int id and the componentRestriction
 * bool.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetComponentRestrictionCommand
    {
        CommandResponse Exucecute(int id, bool componentRestriction);

        string GetCommandString(int id, bool componentRestriction);
    }
}
