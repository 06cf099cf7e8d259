/*
 * Both members take a single string fontName; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsFontCommand
    {
        CommandResponse Exucecute(string fontName);
        string GetCommandString(string fontName);
    }
}
