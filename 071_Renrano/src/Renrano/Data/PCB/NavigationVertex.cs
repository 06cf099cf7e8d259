namespace Renrano.Data.PCB
{
    /// <summary>
    /// ネットの到長曲線描画用の頂点クラス
    /// </summary>
    public class NavigationVertex
    {
        /// <summary>
        /// ネットの描画を切り替えるための区分
        /// </summary>
        public enum NavigationType
        {
            /// <summary>
            /// 配線可
            /// </summary>
            Candidate,
            /// <summary>
            /// 不通
            /// </summary>
            Failed,
            // Names the PCB commands (062) use.
            CuttingTriangle,
            Terminal,
            // The batch trimming release's name (062 TrimmingCommands) for the vertex the pointer offers.
            Route = Candidate
        }

        readonly NavigationType type;

        /// <summary>
        /// ネットの描画を切り替えるための区分
        /// </summary>
        public NavigationType Type
        {
            get
            {
                return type;
            }
        }

        readonly Vertex vertex;

        /// <summary>
        /// 本来の頂点データ
        /// </summary>
        public Vertex Vertex
        {
            get
            {
                return vertex;
            }
        }

        /// <summary>
        /// Both values are fixed at construction and never change afterwards, so the hash remains
        /// stable while stored in a set or dictionary.
        /// </summary>
        public NavigationVertex(NavigationType type, Vertex vertex)
        {
            this.type = type;
            this.vertex = vertex;
        }

        /// <summary>
        /// Combines the draw type and the vertex hash, so it stays consistent with Equals: two
        /// instances that compare equal always yield the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Type.GetHashCode() ^ Vertex.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Any object that is not a NavigationVertex, including null, is unequal.
            var other = obj as NavigationVertex;

            if (other == null)
            {
                return false;
            }
            if (!this.Type.Equals(other.Type))
            {
                return false;
            }
            // The same vertex with a different type is treated as a distinct entry.
            if (!this.Vertex.Equals(other.Vertex))
            {
                return false;
            }
            return true;
        }
    }
}
