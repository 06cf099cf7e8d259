/*
 * Both members take a libraryInstanceID, pinNumber and pinName, a PinVisibleType, an electricType,
 * a pinSwapId, an isNoneCheckConnection flag, remarks, a pinSpiceOrder and a pinAllowableVoltage.
 * Here electricType is a string, while the pin-placing commands take the ElectricType enum.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLibraryHasPinCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string pinNumber, string pinName, PinVisibleType pinVisible, string electricType, string pinSwapId, bool isNoneCheckConnection, string remarks, string pinSpiceOrder, string pinAllowableVoltage);
        string GetCommandString(string libraryInstanceID, string pinNumber, string pinName, PinVisibleType pinVisible, string electricType, string pinSwapId, bool isNoneCheckConnection, string remarks, string pinSpiceOrder, string pinAllowableVoltage);
    }
}
