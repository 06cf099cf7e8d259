/*
 * Converts a draw_layer node through the shared converter singleton, whatever parent key is passed
 * in.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class DrawLayerCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.DrawLayerConvert(data);
        }

        protected override string _key =>"draw_layer";
    }
}
