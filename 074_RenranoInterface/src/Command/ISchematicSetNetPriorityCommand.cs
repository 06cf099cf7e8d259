/*
 * Declares two overload pairs, one taking a string netName and a bool isPrior and one
 * parameterless. Each Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetNetPriorityCommand
    {
        CommandResponse Exucecute(string netName, bool isPrior);
        string GetCommandString(string netName, bool isPrior);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
