/*
 * Pin data for a pin: number, name, swap ID, net names, a no-connection-check flag, electrical
 * type as enum and as string, visibility type, allowable voltage, spice order and remarks. Every
 * property is settable except NetListName.
 */
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// ピンに情報提供し、PINへセットできるインターフェイス
    /// </summary>
    public interface ILinkedPin
    {
        string PinNo { get; set; }
        string PinName { get; set; }
        string PinSwapID { get; set; }

        IEnumerable<ILinkedPin> Chains(IEnumerable<IDataCoreInfo> cores); // 自分を含まないとり

        string NetListName { get; }
        string NetName { get; set; }
        bool IsNoneCheckConnection { get; set; }

        ElectricType ElectricType { get; set; }
        PinVisibleType PinVisibleType { get; set; }
        string ElectricTypeString { get; set; }
        string AllowableVoltage { get; set; }
        string SpiceOrder { get; set; }
        string Remerks { get; set; }
    }
}
