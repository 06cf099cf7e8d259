/*
 * Title for the object with the given id, or the id alone through the one-argument overloads.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetTitleCommand
    {
        CommandResponse Exucecute(int id, string title);

        string GetCommandString(int id, string title);

        CommandResponse Exucecute(int id);

        string GetCommandString(int id);
    }
}
