/*
 * Handles COMPONENT records: Excecute passes the record's ParsecData to Merge_DeviceComponent on
 * ProtelToBaseConvert.GetInstance() and returns the result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class DeviceBlockCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().Merge_DeviceComponent(data);
        }
        protected override string _key => "COMPONENT";
    }
}
