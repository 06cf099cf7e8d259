/*
 * Builds a reverse Netlist from an existing one under the given options, with observable progress.
 */
using Renrano.Data.PCB;
using static Renrano.Data.PcbToNetlist;

namespace Renrano.Data.Interface.NetList
{
    public interface ICreatableReverseNetList : IProgressObservable
    {
        Netlist CreateReverseNetList(Netlist org, PcbToReverseNetListOption option);
    }
}
