/*
 * Groups the net objects and the wires of one net as two lists that start empty.
 */
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Command.Schematic
{
    public class NetSet
    {
        public List<AbstractData> NetObjects = new List<AbstractData>();
        public List<AbstractData> Wires = new List<AbstractData>();
    }
}
