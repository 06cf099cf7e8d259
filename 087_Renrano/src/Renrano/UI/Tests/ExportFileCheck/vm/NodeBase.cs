namespace Renrano.UI.Tests.ExportFileCheck.vm {
    /// <summary>
    /// TreeViewNode用
    /// </summary>
    public abstract class NodeBase {
        /// <summary>
        /// ファイル名 or 階層名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Full path on disk; null for plain folder nodes.
        /// </summary>
        public string Path { get; set; }
    }
}
