/*
 * Takes the isUnAnnotateReference flag for selected objects, returning a response or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand
    {
        CommandResponse Exucecute(bool isUnAnnotateReference);

        string GetCommandString(bool isUnAnnotateReference);
    }
}
