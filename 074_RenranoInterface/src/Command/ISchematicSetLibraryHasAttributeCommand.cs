/*
 * Declares three overload pairs that all begin with libraryInstanceID, name and value strings. One
 * pair stops there, one adds a qid string, and one adds a bool visible followed by a qid string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetLibraryHasAttributeCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string name, string value);
        string GetCommandString(string libraryInstanceID, string name, string value);
        /// <summary>
        /// The bool visible comes before qid. Dropping it makes the call bind to the four-string
        /// overload, where the fourth string is qid.
        /// </summary>
        CommandResponse Exucecute(string libraryInstanceID, string name, string value, bool visible, string qid);
        string GetCommandString(string libraryInstanceID, string name, string value, bool visible, string qid);
        /// <summary>
        /// All four arguments are strings, so a misplaced qid, name or value still compiles. Only
        /// the position of each argument decides its meaning.
        /// </summary>
        CommandResponse Exucecute(string libraryInstanceID, string name, string value, string qid);
        string GetCommandString(string libraryInstanceID, string name, string value, string qid);
    }
}
