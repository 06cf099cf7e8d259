/*
 * Handles IEEE records: Excecute passes the record's ParsecData to To_IEEE on
 * ProtelToBaseConvert.GetInstance() and returns its result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class IEEECommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_IEEE(data);
        }
        protected override string _key => "IEEE";
    }
}
