/*
 * Exucecute and GetCommandString both take a single string attribute.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public  interface IPCBSetSelectedObjectsAttributeCommand
    {
        CommandResponse Exucecute(string attribute);
        string GetCommandString(string attribute);
    }
}
