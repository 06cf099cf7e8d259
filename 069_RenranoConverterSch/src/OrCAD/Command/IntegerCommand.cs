/*
 * Command registered under the key "integer", because the base class lower-cases "Integer".
 * Executing it passes the parsed node to the shared IntegerDataCreator instance and ignores the
 * parent name.
 */
using System;
using System.IO;
using QuadCommand = Renrano.Converter.Sch.OrCAD.Utility.CommandCheck;
using PropertyData = Renrano.Converter.Sch.OrCAD.ConvertData.PropertyData;

namespace Renrano.Converter.Sch.OrCAD.Command
{
    public class IntegerCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return IntegerDataCreator.GetInstance().Create(data);
        }
        protected override string _key => "Integer";
    }
}
