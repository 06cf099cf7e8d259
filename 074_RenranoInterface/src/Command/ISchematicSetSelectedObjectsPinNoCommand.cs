/*
 * Pin number for selected objects as a string, with parameterless overloads alongside.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPinNoCommand
    {
        CommandResponse Exucecute(string pinNo);

        string GetCommandString(string pinNo);

        CommandResponse Exucecute();

        string GetCommandString();
    }
}
