/*
 * Takes the is_variation_component flag for selected objects, returning a response or command
 * text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsVariationComponentToLibraryCommand
    {
        CommandResponse Exucecute(bool is_variation_component);

        string GetCommandString(bool is_variation_component);
    }
}
