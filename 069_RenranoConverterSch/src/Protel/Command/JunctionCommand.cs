/*
 * Handles JUNCTION records: Excecute passes the record's ParsecData to To_Junction on
 * ProtelToBaseConvert.GetInstance() and returns the converted data as it comes back.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class JunctionCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_Junction(data);
        }
        /// <summary>
        /// Key of the junction record.
        /// </summary>
        protected override string _key => "JUNCTION";
    }
}
