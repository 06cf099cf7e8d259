/*
 * Exucecute and GetCommandString are declared, and neither takes any arguments.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSettingBOMCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
