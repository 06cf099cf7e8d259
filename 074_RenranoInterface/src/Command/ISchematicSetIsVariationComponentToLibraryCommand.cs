/*
 * Both members take an int id and a bool is_variation_component; Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsVariationComponentToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool is_variation_component);
        string GetCommandString(int id, bool is_variation_component);
    }
}
