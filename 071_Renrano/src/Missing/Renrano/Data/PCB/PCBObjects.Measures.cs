using System.Collections.Generic;
using System.Linq;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        /// <summary>The measures stored with the board (the draw engines (072) draw them with the objects).</summary>
        public IEnumerable<Measure> Measures => Objects.ObjectTypeObjects(PCBItemType.Measure).OfType<Measure>();
    }
}
