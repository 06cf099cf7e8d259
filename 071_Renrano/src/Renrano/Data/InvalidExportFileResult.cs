/*
 * Result of a failed export: IsValid is always false, no files are ever listed, and the errors sit
 * in an ExportFileErrorDipacher built from whatever the constructor received.
 */
using Renrano.Data.Interface;
using System.Collections.Generic;

namespace Renrano.Data
{
    public class InvalidExportFileResult : IExportResult
    {
        private readonly IExportFileErrorDispacher _error_distpacher;
        private readonly IEnumerable<IExportFileWarning> _warnings;
        public IEnumerable<IExportFile> ExportFiles {
            get
            {
                yield break;
            } 
        }
        public bool IsValid => false;
        public IExportFileErrorDispacher ExportFileErrorDispacher => _error_distpacher;
        public IEnumerable<IExportFileWarning> Warnings => _warnings;
        /// <summary>
        /// The other constructors chain here so that warnings are set to an empty array, then
        /// replace the empty dispatcher with one holding their errors. Warnings stay empty in every
        /// case.
        /// </summary>
        public InvalidExportFileResult()
        {
            _error_distpacher = new ExportFileErrorDipacher();
            _warnings = new IExportFileWarning[] { };
        }
        public InvalidExportFileResult(string error_message)
            : this()
        {
            _error_distpacher = new ExportFileErrorDipacher(error_message);
        }
        public InvalidExportFileResult(IEnumerable<string> error_messages)
            : this()
        {
            _error_distpacher = new ExportFileErrorDipacher(error_messages);
        }
        public InvalidExportFileResult(IEnumerable<IExportFileError> erros)
            : this()
        {
            _error_distpacher = new ExportFileErrorDipacher(erros);
        }
    }
}
