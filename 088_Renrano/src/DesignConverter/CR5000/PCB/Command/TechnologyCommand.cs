/*
 * Converts a technology node through the shared converter singleton; the parent key passed in is
 * not used.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class TechnologyCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.TechnologyConvert(data);
        }

        protected override string _key =>"technology";
    }
}
