/*
 * Exucecute and GetCommandString both take one bool IsCopperConnectSetting; only Exucecute returns
 * a CommandResponse.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsCopperConnectSettingOfPadStackCommand
    {
        CommandResponse Exucecute(bool IsCopperConnectSetting);
        string GetCommandString(bool IsCopperConnectSetting);
    }
}
