/*
 * Handles PINRECORD records: Excecute passes the record's ParsecData to Merge_DevicePin on
 * ProtelToBaseConvert.GetInstance() and returns the result.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public class DevicePinCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().Merge_DevicePin(data);
        }
        protected override string _key => "PINRECORD";
    }
}
