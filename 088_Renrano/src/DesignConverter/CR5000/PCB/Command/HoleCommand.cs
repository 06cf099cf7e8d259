/*
 * Converts a hole node, using the padstack conversion when its parent is a padstack and the
 * general hole conversion for every other parent.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class HoleCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            if (parent == PadStackCommand.KEY)
            {
                return ConvertData.ParsecDataConvertor.Instance.PadstackholeConvert(data);
            }
            return ConvertData.ParsecDataConvertor.Instance.HoleConvert(data);
        }

        protected override string _key =>"hole";
    }
}
