/*
 * Carries only the destination path for a net list export; NetListAscii.Export accepts exactly
 * this option type.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class ExportRecordSourceNetListOption : IExportRecordSourceOption
    {
        /// <summary>
        /// エクスポート先のパス
        /// </summary>
        public string ExportPath { get; }

        public ExportRecordSourceNetListOption(string export_path)
        {
            ExportPath = export_path;
        }
    }
}
