/*
 * Exucecute and GetCommandString both take a single bool componentRestriction flag, with matching
 * return types.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsComponentRestrictionCommand
    {
        CommandResponse Exucecute(bool componentRestriction);
        string GetCommandString(bool componentRestriction);
    }
}
