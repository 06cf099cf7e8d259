/*
 * Declares one Exucecute and GetCommandString pair with seven arguments. Each declaration spans
 * two source lines and both forms keep the same order.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCopperConnectSettingToPadStackCommand
    {
        /// <summary>
        /// The order is id, layer, a CopperConnectionSettingType, a CopperConductorType, long
        /// conductorThickness, long airGap, then isSkew. id and layer are both int, and thickness
        /// and airGap are both long, so swaps inside either pair compile silently.
        /// </summary>
        CommandResponse Exucecute(int id, int layer, CopperConnectionSettingType connectType,
            CopperConductorType conductorType, long conductorThickness, long airGap, bool isSkew);

        string GetCommandString(int id, int layer, CopperConnectionSettingType connectType,
            CopperConductorType conductorType, long conductorThickness, long airGap, bool isSkew);
    }
}
