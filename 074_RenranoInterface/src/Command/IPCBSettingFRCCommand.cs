/*
 * Exucecute and GetCommandString are declared, and neither takes any arguments.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSettingFRCCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
