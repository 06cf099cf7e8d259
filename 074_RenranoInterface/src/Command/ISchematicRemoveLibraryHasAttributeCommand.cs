/*
 * Declares four paired Exucecute and GetCommandString overloads, each keyed by a library instance
 * id string.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRemoveLibraryHasAttributeCommand
    {
        CommandResponse Exucecute(string libraryInstanceID);
        string GetCommandString(string libraryInstanceID);
        /// <summary>
        /// Three strings bind here, while two strings bind to the (libraryInstanceID, qid) form
        /// below; both are all strings, so a dropped argument silently selects the other overload.
        /// </summary>
        CommandResponse Exucecute(string libraryInstanceID, string name, string qid);
        string GetCommandString(string libraryInstanceID, string name, string qid);
        /// <summary>
        /// Selects an attribute range by an int start index and an int count, followed by qid.
        /// </summary>
        CommandResponse Exucecute(string libraryInstanceID, int startIndex, int count, string qid);
        string GetCommandString(string libraryInstanceID, int startIndex, int count, string qid);
        /// <summary>
        /// Two strings bind here, as in Exucecute(id, qid).
        /// </summary>
        CommandResponse Exucecute(string libraryInstanceID, string qid);
        string GetCommandString(string libraryInstanceID, string qid);
    }
}
