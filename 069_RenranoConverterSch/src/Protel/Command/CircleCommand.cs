/*
 * Handles circle records: Key upper-cases "Circle" to CIRCLE, and Excecute converts the data with
 * To_Circle from ProtelToBaseConvert.GetInstance().
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class CircleCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_Circle(data);
        }
        protected override string _key => "Circle";
    }
}
