/*
 * Declares Exucecute and GetCommandString with the same parameters, an int object id and a net
 * name.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRemoveNetNameCommand
    {
        CommandResponse Exucecute(int id, string netName);
        string GetCommandString(int id, string netName);
    }
}
