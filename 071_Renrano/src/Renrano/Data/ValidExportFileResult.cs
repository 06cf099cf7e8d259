/*
 * Result of a successful export: IsValid is always true, the error dispatcher is always empty, and
 * warnings stay empty unless the three-argument constructor supplies them.
 */
using Renrano.Data.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class ValidExportFileResult : IExportResult
    {
        private readonly IEnumerable<IExportFile> _export_files;
        private readonly ExportFileErrorDipacher _error_dispatcher;
        private readonly IEnumerable<IExportFileWarning> _warnings;
        public IEnumerable<IExportFile> ExportFiles => _export_files;
        public bool IsValid => true;

        public IExportFileErrorDispacher ExportFileErrorDispacher => _error_dispatcher;
        public IEnumerable<IExportFileWarning> Warnings => _warnings;

        public ValidExportFileResult(IExportFile export_file)
        {
            _error_dispatcher = new ExportFileErrorDipacher();
            // A single file is wrapped in a one-element array so that ExportFiles always
            // enumerates a list.
            _export_files = new IExportFile[] { export_file };
            _warnings = new IExportFileWarning[] { };
        }
        public ValidExportFileResult(IEnumerable<IExportFile> export_files)
        { 
            _error_dispatcher = new ExportFileErrorDipacher();
            // ToArray enumerates the caller's sequence once, here, so a lazy query is not re-run
            // each time ExportFiles is read and later changes to the source do not show.
            _export_files = export_files.ToArray();
            _warnings = new IExportFileWarning[] { };
        }
        public ValidExportFileResult(IEnumerable<IExportFile> export_files,IEnumerable<IExportFileWarning> warnings)
        {
            _error_dispatcher = new ExportFileErrorDipacher();
            _export_files = export_files.ToArray();
            _warnings = warnings.ToArray();
        }
    }
}
