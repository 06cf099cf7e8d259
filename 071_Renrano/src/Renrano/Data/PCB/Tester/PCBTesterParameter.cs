/*
 * Bundles what the Tester factories read when they build a sample shape: an origin, a creation
 * rectangle, layer range and type, an optional mode setting, a direction, shape kinds and an
 * optional thickness. The constructor requires only the origin and the rectangle, and everything
 * else keeps its default until set.
 */
using Renrano.Data.PCB;
using Renrano.Utility;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// テスター情報の生成用パラメータ
    /// </summary>
    public class PCBTesterParameter
    {
        #region "プロパティ"

        private PointLClass originPoint;
        /// <summary>
        /// 原点
        /// </summary>
        public PointLClass OriginPoint
        {
            get { return originPoint; }
            set { originPoint = value; }
        }

        private RectangleLClass createArea;
        /// <summary>
        /// 座標
        /// </summary>
        public RectangleLClass CreateArea
        {
            get { return createArea; }
            set { createArea = value; }
        }

        /// <summary>
        /// Defaults to layer 1, and each Tester factory copies it into the created object's Layer.
        /// </summary>
        private int layer = 1;
        /// <summary>
        /// 開始レイヤ
        /// </summary>
        public int Layer
        {
            get { return layer; }
            set { layer = value; }
        }
        /// <summary>
        /// 終了レイヤ
        /// </summary>
        private int endLayer = 255;

        /// <summary>
        /// Defaults to 255. Together with Layer's default of 1 it gives the start and end of a
        /// layer range.
        /// </summary>
        public int EndLayer
        {
            get { return endLayer; }
            set { endLayer = value; }
        }

        /// <summary>
        /// レイヤタイプ
        /// </summary>
        private string layerType = "Silk";
        /// <summary>
        /// Defaults to the string Silk. TesterArc, TesterCircle, TesterLine and TesterText copy it
        /// into LayerType, while the two route factories set no layer type.
        /// </summary>
        public string LayerType
        {
            get { return layerType; }
            set { layerType = value; }
        }

        /// <summary>
        /// When this is null, every factory skips its thickness, line-type and clockwise
        /// assignments, which means Thickness is also ignored.
        /// </summary>
        private AbstractModeSetting setting;
        /// <summary>
        /// モード別設定情報クラス
        /// </summary>
        public AbstractModeSetting Setting
        {
            get { return setting; }
            set { setting = value; }
        }

        /// <summary>
        /// Controls how TesterArc, TesterArcRoute, TesterLine and TesterRoute narrow the rectangle.
        /// Vertical puts both points on the origin's Y, Horizontal puts them on the origin's X, and
        /// Diagonal keeps the rectangle's corners.
        /// </summary>
        private DirectionType direction;
        /// <summary>
        /// 方向
        /// </summary>
        public DirectionType Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        private TextShapeType textShapeType;
        /// <summary>
        /// テキスト図形の種別
        /// </summary>
        public TextShapeType TextShapeType
        {
            get { return textShapeType; }
            set { textShapeType = value; }
        }

        private PolygonShapeType polygonShapeType;
        /// <summary>
        /// ポリゴン図形の種別
        /// </summary>
        public PolygonShapeType PolygonShapeType
        {
            get { return polygonShapeType; }
            set { polygonShapeType = value; }
        }

        private PadShapeType padShapeType;
        /// <summary>
        /// ピン形状モードで選択しているパッド形状
        /// </summary>
        public PadShapeType PadShapeType
        {
            get { return padShapeType; }
            set { padShapeType = value; }
        }
        private bool useRegistByViaStack;

        /// <summary>
        /// ピンを作成する際にレジストを考慮するかどうか
        /// </summary>
        public bool UseRegistByViaStack
        {
            get { return useRegistByViaStack; }
            set { useRegistByViaStack = value; }
        }

        /// <summary>
        /// Null means the factory falls back to the mode setting's thickness, and a value takes
        /// priority over it. It is read only inside the Setting branches, and TesterText never
        /// reads it.
        /// </summary>
        private long? thickness;
        /// <summary>
        /// 任意の線図形の太さ
        /// </summary>
        public long? Thickness
        {
            get { return thickness; }
            set { thickness = value; }
        }
        #endregion

        #region "コンストラクタ"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="origin_point">原点</param>
        /// <param name="create_ara">座標</param>
        public PCBTesterParameter(PointLClass origin_point, RectangleLClass create_ara)
        {
            this.OriginPoint = origin_point;
            this.CreateArea = create_ara;
        }
        #endregion
    }
}
