/*
 * Describes where an exported file is downloaded to: an absolute path, plus a type string that
 * also gives the relative file path. Both are fixed at construction through readonly backing
 * fields.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using System;

namespace Renrano.Soap.CPM
{
    public class ForceCpmExportFileInfo : IForceExportFileInfo
    {
        private readonly string _absolutePath;
        /// <summary>
        /// ダウンロード先を示す絶対ファイルパス
        /// </summary>
        public string AbsolutePath => _absolutePath;

        private readonly string _type;
        /// <summary>
        /// エクスポートファイルの種類. 相対ファイルパスを示す.
        /// </summary>
        public string Type => _type;

        public ForceCpmExportFileInfo(string absolute_path, string type)
        {
            _absolutePath = absolute_path;
            _type = type;
        }
    }
}
