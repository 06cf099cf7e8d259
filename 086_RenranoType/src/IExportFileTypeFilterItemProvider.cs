namespace Renrano.Type
{
    /// <summary>
    /// RDNに出力するオブジェクトの以下の情報を提供する
    /// 　・Category:Gerber -> PCAD|Connection
    /// 　・Scope:File -> Board/Layout/Overcoat
    /// </summary>
    public interface IExportFileTypeFilterItemProvider
    {
        /// <summary>
        /// Category of the export filter, such as Gerber or PCAD.
        /// </summary>
        ExportFileTypeCategory Category { get; }
        /// <summary>
        /// Scope of the export filter, such as board, layout or overcoat.
        /// </summary>
        ExportFileTypeScope Scope { get; }
    }
}
