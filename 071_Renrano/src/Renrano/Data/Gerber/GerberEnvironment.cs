/*
 * Holds the settings and live interaction state for viewing and editing Gerber data: unit names,
 * grid and snap sizes, view scale and offset, mouse positions and flags, and the snap mode. Most
 * members are plain stored values read and written by callers. Only OldMousePoint and
 * OldLeftMouseDownDetailCmdExecuteType raise PropertyChanged, and only when their value changes,
 * while RaiseCreatingRoteSegmentsChanged sends a notification on demand. GridStep and SnapStep
 * derive step sizes from Grid and Snap, MoveStartPoint also resets MoveOldPoint, and setting
 * SnapMode drops any custom snap.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Data.Gerber;
using Renrano.Type;

namespace Renrano.Data.Gerber
{
    /// <summary>
    /// ガーバー操作用の設定値
    /// </summary>
    public class GerberEnvironment : INotifyPropertyChanged
    {
        //--スナップモード--//
        /// <summary>
        /// スナップ設定
        /// </summary>
        public enum GerberSnapMode
        {
            /// <summary>
            /// Free is the enum's default value, so a new environment starts in Free mode.
            /// </summary>
            Free,
            Snap,
            SnapStep,
        }

        //--変数--//

        #region 変数
        private string unit;
        /// <summary>
        /// The properties over these fields carry no ignore attributes, unlike the runtime state
        /// further down, so these, together with Grid and Snap, are the members left to the
        /// serializers.
        /// </summary>
        private int? firstDrawLayerIndex;
        private AbstractCustomSnap customSnap;
        private string gerberUnit;
        private string objectName;
        #endregion
        /// <summary>
        /// These are property-name strings passed to PropertyChanged, so listeners can compare
        /// against the constants instead of literals. CreatingRoteSegmentsChanged names no property
        /// and is raised only through RaiseCreatingRoteSegmentsChanged.
        /// </summary>
        public const string OldMousePointProperty = "OldMousePoint";
        private Point _OldMousePoint = new Point();
        public const string OldLeftMouseDownDetailCmdExecuteTypeProperty = "OldLeftMouseDownDetailCmdExecuteType";
        /// <summary>
        /// Protected so that derived classes overriding the virtual property can reach the backing
        /// field; it starts as SELECTED_OBJECT.
        /// </summary>
        protected GerberDetailCmdExecuteType _OldLeftMouseDownDetailCmdExecuteType = GerberDetailCmdExecuteType.SELECTED_OBJECT;
        public const string CreatingRoteSegmentsChanged = "CreatingRoteSegmentsChanged";

        #region プロパティ
        /// <summary>
        /// Grid and Snap are the raw values that GridStep and SnapStep turn into step sizes. Both
        /// start at 0, so a new instance has no grid or snap.
        /// </summary>
        private long grid; //グリッド値 0で無効
        private long snap; //スナップ値 0で無効
        private PointL oldOffset;//古いオフセット 整数
        private double oldScale; //古い倍率 マルチスケール
        private double scale; //倍率 マルチスケール
        private long offsetX; //表示中心座標X 整数(デジタルスケール)
        private long offsetY; //表示中心座標Y 整数(デジタルスケール)  
        private bool isMarkeyZoom; //矩形拡大操作中かのフラグ
        private bool isLeftMouseDown; //左クリック中かのフラグ
        private bool isRightMouseDown; //右クリック中かのフラグ
        private bool isUnCheck_StartArea2MoveObject; //移動操作中出発オブジェクトを触ったかのフラグ
        private PointL leftMouseDownDuPoint; //左クリックされた時のグローバル座標
        private Point leftMouseDownPoint; //左クリックされた時のローカル座標
        private Point leftMouseUpPoint; //左クリックを外した時のローカル座標
        private Point rightMouseDownPoint; //右クリックされた時のローカル座標
        private PointL rightMouseDownDuPoint; //右クリックされた時のグローバル座標
        /// <summary>
        /// Written only through MoveStartPoint, which also copies the value into moveOldPoint.
        /// </summary>
        private PointL _MoveStartPoint; //移動の基準になる時の座標 移動中に使います。 グローバル座標
        private PointL leftMouseDownToObjectDuPoint; //左クリックが触れたオブジェクトのグローバル座標
        private Point leftMouseDownToObjectPoint; //左クリックが触れたオブジェクトを左クリックした時の座標 ローカル
        private PointL moveOldPoint; //移動する時の前の座標
        private PointL _CopyStartPoint = new PointL(); //移動コピーの基準になる時の座標
        private bool _createdImage; //表示用の画像が作成されたかフラグ
        private bool enableRedraw; //再描画要求が入ったかフラグ
        private bool skipTempDraw;  //仮データ描画をスキップするかフラグ
        private GerberSnapMode _snapMode; //スナップ設定
        private double _activetedMoveDistance = 5;
        #endregion
        /// <summary>
        /// 初期化
        /// </summary>
        public GerberEnvironment()
        {
            // Only the unit and the scale get starting values here. Offsets, mouse points and
            // flags keep their type defaults, and CustomSnap stays null.
            Unit = "mm";
            // OldScale is not set alongside this, so it stays 0 until assigned.
            Scale = 1.0;
        }

        #region プロパティ運用方法
        /// <summary>単位</summary>
        public string Unit { get => unit; set => unit = value; }
        /// <summary>一番最初に描画されるレイヤーのインデックス</summary>
        public int? FirstDrawLayerIndex { get => firstDrawLayerIndex; set => firstDrawLayerIndex = value; }

        //デフォはこれです。
        /// <summary>グリッドの色</summary>
        public uint GridColor => 0xddddddu;
        /// <summary>スナップの色</summary>
        public uint SnapColor => 0xddddddu;
        /// <summary>背景色</summary>
        public uint BackgroundColor => 0x000000u;
        /// <summary>原点の色</summary>
        public uint OriginColor => 0xddddddu;

        /// <summary>編集カスタムスナップ用</summary>
        public AbstractCustomSnap CustomSnap { get => customSnap; set => customSnap = value; }

        /// <summary>ガーバー単位</summary>
        public string GerberUnit { get => gerberUnit; set => gerberUnit = value; }
        /// <summary>オブジェクトの名前</summary>
        public string ObjectName { get => objectName; set => objectName = value; }
        #endregion

        #region プロパティ変更状況のイベント
        /// <summary>プロパティ変更状況を通知します。</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>プロパティ変更状況を通知します。</summary>
        private void RaisePropertyChanged(string a) { var h = PropertyChanged; if (null != h) { h(this, new PropertyChangedEventArgs(a)); } }
        #endregion
        #region プロパティ
        /// <summary>
        /// 前回のマウス座標
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public Point OldMousePoint
        {
            get { return _OldMousePoint; }
            set
            {
                // Equal values return early, so a repeated mouse position raises no notification.
                // A change stores the point before raising the event, so handlers read the new
                // value.
                if (value == _OldMousePoint) return;
                _OldMousePoint = value;
                RaisePropertyChanged(OldMousePointProperty);
            }
        }
        /// <summary>
        /// 前回の左クリック時の詳細コマンド実行種別
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual GerberDetailCmdExecuteType OldLeftMouseDownDetailCmdExecuteType
        {
            get { return _OldLeftMouseDownDetailCmdExecuteType; }
            set
            {
                // Uses the same change-only notification as OldMousePoint, under the name
                // OldLeftMouseDownDetailCmdExecuteTypeProperty.
                if (value == _OldLeftMouseDownDetailCmdExecuteType) return;
                _OldLeftMouseDownDetailCmdExecuteType = value;
                RaisePropertyChanged(OldLeftMouseDownDetailCmdExecuteTypeProperty);
            }
        }
        /// <summary>
        /// 配線情報変更通知
        /// </summary>
        public void RaiseCreatingRoteSegmentsChanged()
        {
            // Raises PropertyChanged with a name that matches no property, so it serves as a plain
            // signal to listeners.
            RaisePropertyChanged(CreatingRoteSegmentsChanged);
        }

        /// <summary>グリッド値</summary>
        public long Grid { get => grid; set => grid = value; }
        /// <summary>スナップ値</summary>
        public long Snap { get => snap; set => snap = value; }
        /// <summary>グリッド値</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long GridStep
        {
            // Zero means no grid. Values of 100 or more are used as they are; smaller ones become
            // Grid / Snap, e.g. Grid 50 and Snap 10 give 5. With Snap at 0 a small Grid is used as
            // it is.
            get { return (Grid == 0) ? 0 : (Grid >= 100 || Snap == 0) ? Grid : Grid / Snap; }
            // Writes Grid directly, so the value read back can differ from the one set: with Snap
            // at 10, setting 50 reads back as 5.
            set { Grid = value; }
        }
        /// <summary>スナップ値</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long SnapStep
        {
            // Zero means no snap, and values of 100 or more are used as they are. Smaller values
            // give Grid / Snap with integer division: Grid 50 and Snap 20 give 2, and Grid 0 gives
            // 0. Snap is never zero when the division runs, because zero returns first.
            get { return (Snap == 0) ? 0 : (Snap >= 100) ? Snap : Grid / Snap; }
            // Writes Snap directly, so the value read back is the derived step: setting 20 with
            // Grid at 50 reads back as 2.
            set { Snap = value; }
        }

        /// <summary>前回のオフセット</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL OldOffset { get => oldOffset; set => oldOffset = value; }
        /// <summary>前回の倍率</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public double OldScale { get => oldScale; set => oldScale = value; }

        /// <summary>倍率</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public double Scale { get => scale; set => scale = value; }
        /// <summary>描画中心座標(デジタルスケール)</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long OffsetX { get => offsetX; set => offsetX = value; }
        /// <summary>描画中心座標(デジタルスケール)</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long OffsetY { get => offsetY; set => offsetY = value; }
        /// <summary>矩形拡大操作中か</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool IsMarkeyZoom { get => isMarkeyZoom; set => isMarkeyZoom = value; }
        /// <summary>左マウスは押されてる</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool IsLeftMouseDown { get => isLeftMouseDown; set => isLeftMouseDown = value; }
        /// <summary>右マウスは押されてる</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool IsRightMouseDown { get => isRightMouseDown; set => isRightMouseDown = value; }
        /// <summary>移動時の出発条件</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool IsUnCheck_StartArea2MoveObject { get => isUnCheck_StartArea2MoveObject; set => isUnCheck_StartArea2MoveObject = value; }
        /// <summary>MouseLeftButtonDown時の座標</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL LeftMouseDownDuPoint { get => leftMouseDownDuPoint; set => leftMouseDownDuPoint = value; }
        /// <summary>MouseLeftButtonDown時の座標</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public Point LeftMouseDownPoint { get => leftMouseDownPoint; set => leftMouseDownPoint = value; }
        /// <summary>MouseLeftButtonUp時の座標</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public Point LeftMouseUpPoint { get => leftMouseUpPoint; set => leftMouseUpPoint = value; }
        /// <summary>右クリック時の座標(ローカル)</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public Point RightMouseDownPoint { get => rightMouseDownPoint; set => rightMouseDownPoint = value; }
        /// <summary>右クリック時の座標(グローバル)</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL RightMouseDownDuPoint { get => rightMouseDownDuPoint; set => rightMouseDownDuPoint = value; }
        /// <summary>移動開始地点指定 自動的に出発点化を行う</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL MoveStartPoint { get => _MoveStartPoint; set => _MoveStartPoint = MoveOldPoint = value; }
        /// <summary>左クリックが触れたオブジェクトの座標(グローバル)</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL LeftMouseDownToObjectDuPoint { get => leftMouseDownToObjectDuPoint; set => leftMouseDownToObjectDuPoint = value; }
        /// <summary>左クリックが触れたオブジェクトの座標(ローカル)</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public Point LeftMouseDownToObjectPoint { get => leftMouseDownToObjectPoint; set => leftMouseDownToObjectPoint = value; }
        /// <summary>移動前の座標</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL MoveOldPoint { get => moveOldPoint; set => moveOldPoint = value; }
        /// <summary>コピー開始地点</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL CopyStartPoint { get => _CopyStartPoint; set => _CopyStartPoint = value; }
        /// <summary>画像を生成したか</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool CreatedImage { get => _createdImage; set => _createdImage = value; }
        /// <summary>再描画必要か</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool EnableRedraw { get => enableRedraw; set => enableRedraw = value; }
        /// <summary>仮データをスキップしていいのか</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool SkipTempDraw { get => skipTempDraw; set => skipTempDraw = value; }
        /// <summary>スナップ設定 変更時はカスタムスナップを解除する</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public GerberSnapMode SnapMode
        {
            get { return _snapMode; }
            set
            {
                // The custom snap is cleared on every assignment, even when the mode does not
                // change, so switching modes never keeps a snap chosen under the previous one.
                _snapMode = value;
                CustomSnap = null;
            }
        }
        /// <summary>
        /// Kept out of serialization like the other runtime members; its value starts at 5.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public double ActivetedMoveDistance
        {
            get { return _activetedMoveDistance; }
            set { _activetedMoveDistance = value; }
        }

        #endregion
    }
}
