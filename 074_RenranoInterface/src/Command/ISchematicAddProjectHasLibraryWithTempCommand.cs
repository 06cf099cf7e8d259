/*
 * Offers two overload pairs returning CommandResponse or string: a tempKey alone, or a tempKey
 * followed by a libraryInstanceID. Both arguments are strings, so their order in the second form
 * is not checked by the compiler.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddProjectHasLibraryWithTempCommand
    {
        CommandResponse Exucecute(string tempKey);
        string GetCommandString(string tempKey);

        CommandResponse Exucecute(string tempKey, string libraryInstanceID);
        string GetCommandString(string tempKey, string libraryInstanceID);
    }
}
