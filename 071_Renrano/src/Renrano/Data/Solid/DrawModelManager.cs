/*
 * Holds the draw state of one model in the solid view: its rendering type, the ID that pairs it
 * with data, a parent ID, net name, draw order, list index, and an optional position and angle.
 * The constructor sets defaults so callers can fill fields one at a time.
 */
using static Renrano.Data.Solid.DrawData.Triangulation;

namespace Renrano.Data.Solid
{
    public class DrawModelManager
    {
        public DrawModelManager()
        {
            // Literal 0 converts implicitly to any enum, so this picks the RenderingType member
            // with value 0; the type is reached through the using static import.
            ModelType = 0;
            // Both IDs start at -1 and DrawPosition at null, so code reading a fresh instance must
            // handle these defaults.
            ObjectID = -1;
            ParentID = -1;
            NetName = "";
            DrawOrder = 0;
            ModelListIndex = 0;
            DrawPosition = null;
            DrawAngle = 0.0f;
            NetHighLight = false;
        }

        /// <summary>
        /// モデル種別
        /// </summary>
        public RenderingType ModelType { get; set; }
        /// <summary>
        /// 管理用ID(Dataと対になる
        /// </summary>
        public int ObjectID { get; set; }
        /// <summary>
        /// 親の管理用ID(Dataと対になる、コンポーネントなどの利用向け
        /// </summary>
        public int ParentID { get; set; }
        /// <summary>
        /// ネットネームを指定()
        /// </summary>
        public string NetName { get; set; }
        /// <summary>
        /// 描画順を変更する際に使う。
        /// </summary>
        public int DrawOrder { get; set; }
        public int ModelListIndex { get; set; }
        /// <summary>
        /// 移動情報を書き込むことで移動する。
        /// </summary>
        public float[] DrawPosition { get; set; }
        /// <summary>
        /// 回転角
        /// </summary>
        public float DrawAngle { get; set; }
        /// <summary>
        /// ハイライト用のフラグ情報
        /// </summary>
        public bool NetHighLight { get; set; }
    }
}
