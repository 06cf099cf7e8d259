/*
 * Handles SHEETSYMBOL records: Excecute passes the record's ParsecData to To_Image on
 * ProtelToBaseConvert.GetInstance() and returns its result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class ImageCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_Image(data);
        }
        protected override string _key => "SHEETSYMBOL";
    }
}
