/*
 * Converts a pad node in three ways by parent: as a via pad, as a padstack pad, or by the general
 * pad conversion for any other parent.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class PadCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            // Parents are compared exactly, so a key in different case falls through to the
            // general conversion.
            switch (parent)
            {
                case ViaCommand.Key:
                    return ConvertData.ParsecDataConvertor.Instance.ViaPadConvert(data);

                case PadStackCommand.KEY:
                    return ConvertData.ParsecDataConvertor.Instance.PadstackPadConvert(data);
            }

            return ConvertData.ParsecDataConvertor.Instance.PadConvert(data);
        }

        protected override string _key =>"pad";
    }
}
