using Renrano.Data.Interface;

/// <summary>
/// エクスポートフォルダIDの保持
/// </summary>
internal sealed class ExportFolderHolder
{
    /// <summary>
    /// データ置き場のフォルダID
    /// </summary>
    public ICpmFileId ExportFolderID { get; set; }
}
