using System;

namespace Renrano.Soap.Force
{
    /// <summary>
    /// Describes one exported file: its type, scope, where it sits, when it changed, and a
    /// TemporaryFile holding the content.
    /// </summary>
    public interface IExportFileMetadataProvider
    {
        /// <summary>
        /// ファイルタイプ
        /// </summary>
        ExportFIleType FileType { get; }

        /// <summary>
        /// ファイル範囲
        /// </summary>
        ExportFileScope FileSope { get; }

        /// <summary>
        /// ファイルパス
        /// </summary>
        string DirectoryPath { get; }

        /// <summary>
        /// ファイル名
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// 更新日時
        /// </summary>
        DateTime UpdatedAt { get; }
        /// <summary>
        /// Content of the export held as a temporary file.
        /// </summary>
        TemporaryFile File { get; }
    }
}
