/*
 * Handles SHEETNAME records: Excecute passes the record's ParsecData to To_Reference on
 * ProtelToBaseConvert.GetInstance() and returns its result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class ReferenceCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_Reference(data);
        }
        protected override string _key => "SHEETNAME";
    }
}
