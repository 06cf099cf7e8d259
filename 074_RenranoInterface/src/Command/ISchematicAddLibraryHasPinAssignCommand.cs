/*
 * Both members take libraryInstanceID and symbolGroupInstanceID strings, an int pinIndex, and then
 * assignGateInstanceID and assignPinNumber strings, returning CommandResponse and string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddLibraryHasPinAssignCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID, int pinIndex, string assignGateInstanceID, string assignPinNumber);
        string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID, int pinIndex, string assignGateInstanceID, string assignPinNumber);
    }
}
