using System.Linq;

namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        /// <summary>
        /// Brings data read from an older file up to this version after a core is built from it (the PCB core's
        /// DataManagerMigration): every footprint drops the pads of layer kinds this version does not know
        /// (FootPrint.Migration, as the parts reader does for each footprint it loads). The edit type is the core's.
        /// </summary>
        public void Migration(Renrano.Type.EditType edit_type)
        {
            foreach (var foot in Objects.FootPrints.OfType<FootPrint>().ToArray())
                foot.Migration();
        }
    }
}
