/*
 * Text for the object with the given id, or the id alone through the one-argument overloads.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetTextCommand
    {
        CommandResponse Exucecute(int id, string text);

        string GetCommandString(int id, string text);

        CommandResponse Exucecute(int id);

        string GetCommandString(int id);
    }
}
