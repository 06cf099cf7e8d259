using Renrano.Data.Interface.NetList;

namespace Renrano.Data.PCB
{
    // The netlist settings are the options the netlist converters take.
    public partial class PCBNetlistSetting : IPcbNetListOption
    {
    }

    public partial class PCBReverseNetlistSetting : IReverseNetListOption
    {
        bool IReverseNetListOption.IsFixNetName => IsUseFixNet;
    }
}
