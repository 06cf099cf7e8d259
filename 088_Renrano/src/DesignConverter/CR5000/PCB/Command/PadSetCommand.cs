/*
 * Converts a pad_set node through the shared converter; LayerCommand handles the layer children
 * under this key on their own.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    /// <summary>
    /// 集合データの変換
    /// </summary>
    public class PadSetCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.PadSetConvert(data);
        }

        protected override string _key =>"pad_set";
    }
}
