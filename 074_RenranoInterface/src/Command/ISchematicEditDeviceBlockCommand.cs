/*
 * Declares Exucecute and GetCommandString, each taking a single device id passed as a string
 * rather than an int.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicEditDeviceBlockCommand
    {
        CommandResponse Exucecute(string deviceId);
        string GetCommandString(string deviceId);
    }
}
