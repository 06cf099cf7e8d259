using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Interface.NetList;

namespace Renrano.Data
{
    /// <summary>
    /// The reverse netlist of a board (the PCB core's CreateReverseNetList): the pads are grouped by the copper that joins
    /// them (ReverseNetListBuilder), each group is named (NetNameAssigner: its own net name when the option fixes names,
    /// else a generated one), and every pin of the netlist takes the name of its pad's group; a pad no copper joins gets
    /// no net. The netlist is changed in place and returned.
    /// </summary>
    public class PcbToReverseNet
    {
        private readonly IGetableReverseNetListTarget _source;
        private readonly PcbToNetlist.PcbToReverseNetListOption _option;
        private readonly IObservableProgress _observer;

        public PcbToReverseNet(IGetableReverseNetListTarget source, PcbToNetlist.PcbToReverseNetListOption option, IObservableProgress observer)
        {
            _source = source;
            _option = option;
            _observer = observer;
        }

        public Netlist Create(Netlist org)
        {
            var builder = new ReverseNetListBuilder(_source, _observer, _option.ReverseNetListOption);
            var groups = builder.GetGroups().ToList();
            // Pins and groups in their own order, so the generated names follow the board, not the grouping's run.
            groups.ForEach(group => group.SortPins());
            groups.Sort();
            var assigner = new NetNameAssigner(_option.ReverseNetListOption);
            foreach (var group in groups)
                assigner.AssignNetNames(group);
            foreach (var component in org.Components.Values)
            {
                foreach (var pin in component.Pins.Values)
                    pin.NetName = assigner.GetNetName(new NetPinKey(component.Reference, pin.No));
            }
            _observer?.NotifyProgress(1.0);
            return org;
        }
    }
}
