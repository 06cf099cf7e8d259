/*
 * Handles POLYLINE records: Excecute passes the record's ParsecData to To_PolyPath on
 * ProtelToBaseConvert.GetInstance() and returns its result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class PolyPathCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_PolyPath(data);
        }
        protected override string _key => "POLYLINE";
    }
}
