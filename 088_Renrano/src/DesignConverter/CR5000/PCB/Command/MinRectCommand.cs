/*
 * Converts a min_rect node; LayerCommand gives layer nodes under this key their own conversion.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class MinRectCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.MinRectConvert(data);
        }

        protected override string _key =>"min_rect";
    }
}
