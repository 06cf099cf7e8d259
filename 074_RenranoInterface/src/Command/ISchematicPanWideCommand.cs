/*
 * Declares Exucecute and GetCommandString, each taking a single int id.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicPanWideCommand
    {
        CommandResponse Exucecute(int id);
        string GetCommandString(int id);
    }
}
