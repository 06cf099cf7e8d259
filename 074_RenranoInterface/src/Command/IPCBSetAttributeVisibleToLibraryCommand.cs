/*
 * Declares one Exucecute and GetCommandString pair taking an int libraryId, an attribute string
 * and a visible flag, in that order.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetAttributeVisibleToLibraryCommand
    {
        CommandResponse Exucecute(int libraryId, string attribute, bool visible);

        string GetCommandString(int libraryId, string attribute, bool visible);
    }
}
