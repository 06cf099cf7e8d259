/*
 * Handles TEXT records with the same To_Note conversion that NoteCommand uses, through
 * ProtelToBaseConvert.GetInstance(), returning its result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class TextCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_Note(data);
        }
        protected override string _key => "TEXT";
    }
}
