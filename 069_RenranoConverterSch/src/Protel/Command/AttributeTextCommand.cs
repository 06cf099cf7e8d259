/*
 * Handles DESIGNATOR records: Excecute converts the record's ParsecData with To_AttributeText from
 * ProtelToBaseConvert.GetInstance() and returns the result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class AttributeTextCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_AttributeText(data);
        }
        protected override string _key => "DESIGNATOR";
    }
}
