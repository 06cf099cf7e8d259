namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    /// <summary>
    /// Converts a number setting regardless of parent.
    /// </summary>
    public class NumericCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.NumericConvert(data);
        }

        protected override string _key => "numeric";

        public static string Key => "numeric";
    }

    /// <summary>
    /// Converts an on/off setting regardless of parent.
    /// </summary>
    public class BooleanCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.BooleanConvert(data);
        }

        protected override string _key => "bool";

        public static string Key => "bool";
    }
}
