/*
 * Exucecute and GetCommandString both take one bool is_mecanism_element; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsMecanismElementToLibraryCommand
    {
        CommandResponse Exucecute(bool is_mecanism_element);
        string GetCommandString(bool is_mecanism_element);
    }
}
