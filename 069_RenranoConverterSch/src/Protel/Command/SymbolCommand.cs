/*
 * Handles SHEETSYMBOLTYPERECORD records: Excecute converts the record's ParsecData with
 * To_OffPageSymbol from ProtelToBaseConvert.GetInstance(), and Key exposes that name upper-cased
 * for matching.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class SymbolCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_OffPageSymbol(data);
        }
        /// <summary>
        /// Kept distinct from SHEETSYMBOL, which ImageCommand uses.
        /// </summary>
        protected override string _key => "SHEETSYMBOLTYPERECORD";
    }
}
