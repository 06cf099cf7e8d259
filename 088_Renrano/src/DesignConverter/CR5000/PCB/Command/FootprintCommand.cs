/*
 * Converts a pcb_footprint node in three ways by parent: as a component's footprint, as a package
 * from a footprint library, or as a standalone footprint.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class FootprintCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            if (parent == ComponentCommand.Key)
            {
                return ConvertData.ParsecDataConvertor.Instance.ComponentFootprintConvert(data);
            }
            if (parent == FootLibraryCommand.Key)
            {
                return ConvertData.ParsecDataConvertor.Instance.FootToPackageConvert(data);
            }
            // Any other parent, including the empty default, gets the plain footprint conversion.
            return ConvertData.ParsecDataConvertor.Instance.FootPrintConvert(data);
        }

        protected override string _key => "pcb_footprint";
    }
}
