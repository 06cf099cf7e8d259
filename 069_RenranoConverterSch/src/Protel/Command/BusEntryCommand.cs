/*
 * Handles BUS_ENTRY records: Excecute passes the record's ParsecData to To_BusPort on
 * ProtelToBaseConvert.GetInstance() and returns its result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class BusEntryCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_BusPort(data);
        }
        protected override string _key => "BUS_ENTRY";
    }
}
