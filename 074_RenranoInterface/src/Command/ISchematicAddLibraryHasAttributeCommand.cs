/*
 * Offers two overload pairs taking a libraryInstanceID, a name, a value, a visible flag and an
 * is_secret flag. The second pair appends a qid string. Because name, value and qid are all
 * strings, passing them in the wrong order still compiles, so callers must keep the declared
 * order.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLibraryHasAttributeCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string name, string value, bool visible, bool is_secret);
        string GetCommandString(string libraryInstanceID, string name, string value, bool visible, bool is_secret);

        CommandResponse Exucecute(string libraryInstanceID, string name, string value, bool visible, bool is_secret, string qid);
        string GetCommandString(string libraryInstanceID, string name, string value, bool visible, bool is_secret, string qid);
    }
}
