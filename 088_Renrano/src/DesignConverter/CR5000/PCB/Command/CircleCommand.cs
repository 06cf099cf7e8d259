/*
 * Converts a circle node through the shared converter singleton; the parent key is not used.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class CircleCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.CircleConvert(data);
        }

        protected override string _key =>"circle";
    }
}
