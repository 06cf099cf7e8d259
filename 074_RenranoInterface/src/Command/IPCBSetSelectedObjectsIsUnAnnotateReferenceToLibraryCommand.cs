/*
 * Exucecute and GetCommandString both take one bool isUnAnnotateReference; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand
    {
        CommandResponse Exucecute(bool isUnAnnotateReference);
        string GetCommandString(bool isUnAnnotateReference);
    }
}
