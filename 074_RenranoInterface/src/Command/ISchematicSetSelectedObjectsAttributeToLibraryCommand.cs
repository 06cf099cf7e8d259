/*
 * Both members take two strings, attribute then value. Reversing them still compiles, so the order
 * matters.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsAttributeToLibraryCommand
    {
        CommandResponse Exucecute(string attribute, string value);
        string GetCommandString(string attribute, string value);
    }
}
