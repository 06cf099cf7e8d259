/*
 * Holds the errors of a failed export in one of three forms: a single message, a list of messages,
 * or a list of error objects.
 */
using Renrano.Data.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class ExportFileErrorDipacher : IExportFileErrorDispacher
    {
        private readonly IExportFileError[] _erros;
        private readonly string _error_message;
        private readonly string[] _error_messages;

        public IExportFileError[] Erros => _erros;

        public string ErrorMessage => _error_message;

        public string[] ErrorMessages => _error_messages;
        /// <summary>
        /// Every other constructor chains here first, so the two forms it does not set stay empty
        /// arrays or an empty string rather than null.
        /// </summary>
        public ExportFileErrorDipacher()
        {
            _erros = new IExportFileError[] { };
            _error_messages = new string[] { };
            _error_message = string.Empty;
        }
        public ExportFileErrorDipacher(string error_message)
            : this()
        {
            _error_message = error_message;
        }
        public ExportFileErrorDipacher(IEnumerable<string> error_messages)
            : this()
        {
            // ToArray takes a snapshot of the sequence, as does the constructor below.
            _error_messages = error_messages.ToArray();
        }
        public ExportFileErrorDipacher(IEnumerable<IExportFileError> erros)
            : this()
        {
            _erros = erros.ToArray();
        }
    }
}
