/*
 * Both members take an int id and a bool isUnAnnotateReference; Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsUnAnnotateReferenceToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool isUnAnnotateReference);
        string GetCommandString(int id, bool isUnAnnotateReference);
    }
}
