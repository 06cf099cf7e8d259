/*
 * Text color as a uint for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetTextColorCommand
    {
        CommandResponse Exucecute(int id, uint color);

        string GetCommandString(int id, uint color);
    }
}
