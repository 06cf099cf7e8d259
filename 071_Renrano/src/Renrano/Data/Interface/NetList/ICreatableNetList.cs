/*
 * Builds a Netlist by turning footprints, and connection points paired with a string, into
 * components through the two callbacks, and reports footprint conflicts through notify_conflict.
 */
using Renrano.Data.PCB;
using System;

namespace Renrano.Data.Interface.NetList
{
    using ConnectionPoint = Renrano.Data.PCB.ConnectionPoint;
    public interface ICreatableNetList
    {
        Netlist CreateNetList(Func<FootPrint, Netlist.Component> to_component1, Func<ConnectionPoint, string, Netlist.Component> to_component2, Action<FootPrint> notify_conflict);
    }
}
