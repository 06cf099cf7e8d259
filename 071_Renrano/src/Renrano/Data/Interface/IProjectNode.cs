namespace Renrano.Data.Interface
{
    /// <summary>
    /// プロジェクトの各階層を表すノード
    /// </summary>
    public interface IProjectNode
    {
        /// <summary>
        /// ノードのタイプ
        /// Projectで動きを変える場合必須
        /// </summary>
        public ProjectNodeType NodeType { get;  }
        
        /// <summary>
        /// パス
        /// </summary>
        public string Path { get; }

        /// <summary>
        /// 表示される文章
        /// </summary>
        public string ViewName { get; }

        /// <summary>
        /// ViewNameと基本同じ、SheeetとPCBの違いを気にしない時こっち使う
        /// </summary>
        string NodeName { get; }

        /// <summary>
        /// The name of the project this node belongs to.
        /// </summary>
        string ProjectName { get; }

        /// <summary>
        /// The parent node through which the child nodes are listed.
        /// </summary>
        IGetableProjectNode ParentGetableProjectNode { get; }
    }
}
