/*
 * Handles ROUNDRECTANGLE records with the same To_Rectangle conversion that RectangleCommand uses,
 * through ProtelToBaseConvert.GetInstance(), returning its result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class RoundRectangleCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_Rectangle(data);
        }
        protected override string _key => "ROUNDRECTANGLE";
    }
}
