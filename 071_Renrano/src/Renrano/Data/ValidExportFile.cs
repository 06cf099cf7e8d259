/*
 * Describes one written export file: the name, full path and creation time are read from the held
 * FileInfo, and the export type comes from the constructor.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using System;

namespace Renrano.Data
{
    public class ValidExportFile : IExportFile
    {
        private ExportFileType _file_type;
        private IExportOption _setting;
        private System.IO.FileInfo _file_info;
        public string FileName => _file_info.Name;
        public string ExportPath => _file_info.FullName;
        public ExportFileType FileType => _file_type;
        public DateTime CreatedAt => _file_info.CreationTime;

        public ValidExportFile(ExportFileType file_type, IExportOption setting, System.IO.FileInfo file_info)
        {
            _file_type = file_type;
            _setting = setting;
            _file_info = file_info;
        }
        /// <summary>
        /// Produces text such as Type:X Path:Y, where X is the file type and Y the full path.
        /// </summary>
        public override string ToString()
        {
            return $"Type:{FileType} Path:{ExportPath}";
        }
    }
}
