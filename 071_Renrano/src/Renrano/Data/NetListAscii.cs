/*
 * Holds net list text and writes it out as a single entry.
 */
using Renrano.Data.Interface;
using Renrano.Utility.IO;

namespace Renrano.Data
{
    public class NetListAscii : IRevisionRecordSourceAscii
    {
        public string Data { get; private set; }

        public NetListAscii(string net_list)
        {
            Data = net_list;
        }

        /// <summary>
        /// Other option types return false without writing; otherwise the writer's success is
        /// returned.
        /// </summary>
        public bool Export(IExportRecordSourceOption option) => option is ExportRecordSourceNetListOption n && StringsWriter.Instance.Write(option.ExportPath, new System.Collections.Generic.List<string>() { Data }) ? true : false;
    }
}
