/*
 * Font for selected objects is named by a string; both members take that name.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsFontCommand
    {
        CommandResponse Exucecute(string fontName);

        string GetCommandString(string fontName);
    }
}
