/*
 * Answers the parsed "true" keyword with the factory's shared Boolean true data and ignores the
 * parsed node and the parent name.
 */
using Renrano.DesignConverter.CR5000.PCB.ConvertData;

namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class TrueCommand : AbstractCommand
    {
        protected override string _key => "true";

        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return Utility.ConvertDataFactory.Instance.GetBooleanTrueData();
        }
    }
}
