/*
 * Converts a string node whatever its parent is; a static Key returns the same text as the
 * instance key.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class StringCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.StringConvert(data);

        }

        protected override string _key =>"string";

        public static string Key => "string";

    }
}
