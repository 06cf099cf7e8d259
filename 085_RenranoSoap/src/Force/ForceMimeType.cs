/*
 * Derives a MIME type string from a file path's extension once, at construction, and exposes it
 * through MimeType. The extension is first mapped to a FileExtention value and that value to a
 * string; any extension not recognised, including none, ends up as application/x-trd.
 */
using System.IO;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Force
{
    /// <summary>
    /// MIME
    /// </summary>
    internal sealed class ForceMimeType : IMimeTypeProvider
    {
        private readonly string _mimeType;
        private string _filePath;
        private string _extString;
        public string MimeType => _mimeType;
        internal ForceMimeType(string filePath)
        {
            _filePath = filePath;
            // Path.GetExtension keeps the leading dot, e.g. "data.pro" gives ".pro"; it yields an
            // empty string for no extension and null for a null path, and both fall to the final
            // branch.
            _extString = Path.GetExtension(filePath);
            // Runs after _extString is assigned, since GetExtention reads it.
            _mimeType = GetMimeType(GetExtention());
        }
        protected enum FileExtention
        {
            /// <summary>
            /// trd
            /// </summary>
            Trd,
            /// <summary>
            /// tbl
            /// </summary>
            Tbl,
            /// <summary>
            /// lib
            /// </summary>
            Lib,
            /// <summary>
            /// pro
            /// </summary>
            Prj,
            /// <summary>
            /// tld
            /// </summary>
            Tld,
            /// <summary>
            /// ftrd
            /// </summary>
            Ftrd
        }
        protected FileExtention GetExtention()
        {
            var ext = _extString;
            // Comparisons are exact and case-sensitive, so ".TRD" or ".Tbl" are not matched here
            // and fall to the final branch.
            if (ext == ".trd")
            {
                return FileExtention.Trd;
            }
            else if (ext == ".tbl")
            {
                return FileExtention.Tbl;
            }
            else if (ext == ".tld")
            {
                return FileExtention.Tld;
            }
            else if (ext == ".lib")
            {
                return FileExtention.Lib;
            }
            else if (ext == ".pro")
            {
                // The .pro extension maps to Prj, which becomes "application/x-project".
                return FileExtention.Prj;
            }
            else
            {
                // Any other extension, including .ftrd, is treated as Trd.
                return FileExtention.Trd;
            }
        }
        protected string GetMimeType(FileExtention extention)
        {
            switch (extention)
            {
                case FileExtention.Trd:
                    return "application/x-trd";
                case FileExtention.Tbl:
                    return "application/x-tbl";
                case FileExtention.Lib:
                    return "application/x-lib";
                case FileExtention.Prj:
                    return "application/x-project";
                case FileExtention.Tld:
                    return "application/x-tld";
                case FileExtention.Ftrd:
                    return "application/x-trd";
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    return "application/x-trd";
            }
        }
    }
}
