/*
 * Strikeout flag for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetStrikeoutCommand
    {
        CommandResponse Exucecute(int id, bool strikeout);

        string GetCommandString(int id, bool strikeout);
    }
}
