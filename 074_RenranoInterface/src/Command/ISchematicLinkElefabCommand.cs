/*
 * Declares Exucecute and GetCommandString, each taking a single operation key string.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicLinkElefabCommand
    {
        CommandResponse Exucecute(string operationKey);

        string GetCommandString(string operationKey);
    }
}
