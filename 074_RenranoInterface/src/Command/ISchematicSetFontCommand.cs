/*
 * Both members take an int id and a string fontName; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetFontCommand
    {
        CommandResponse Exucecute(int id, string fontName);
        string GetCommandString(int id, string fontName);
    }
}
