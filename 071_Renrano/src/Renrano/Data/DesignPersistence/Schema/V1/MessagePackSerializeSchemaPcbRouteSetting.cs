/*
 * Collects the interactive routing preferences: obstacle handling, snapping during interpolation,
 * length tuning, loop routes, pad-angle starts, auto-connection, the multiple-via pattern and
 * keeping connections while objects move.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// StopAtFirstObstacleDuringRouting and WalkAroundObstacles are stored as two independent
    /// flags, so saved data may have both true or both false. Likewise, IsShowConfirmLoopDialog is
    /// kept even when IsAllowLoopRoute is false. RouteMultipleViaPatten is a free string with no
    /// validation here. All eleven keys are positional, and a new setting must take key 12 rather
    /// than reuse one.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbRouteSetting : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// 配線中に最初の障害物で停止するかどうか
        /// </summary>
        [Key(1)]
        public bool StopAtFirstObstacleDuringRouting { get; set; }

        /// <summary>
        /// 障害物を周りこむ配線モード
        /// </summary>
        [Key(2)]
        public bool WalkAroundObstacles { get; set; }

        /// <summary>
        /// 補間中にスナップ上を維持するかどうか
        /// </summary>
        [Key(3)]
        public bool KeepOnSnapDuringInterpolation { get; set; }

        /// <summary>
        /// 配線中にネット長を調整するかどうか
        /// </summary>
        [Key(4)]
        public bool TuningNetLengthDuringRouting { get; set; }

        /// <summary>
        /// 目標の配線長で配線を停止するかどうか
        /// </summary>
        [Key(5)]
        public bool StopByDesiredLength { get; set; }

        /// <summary>
        /// ループしたルートの配線を許可するかどうか
        /// </summary>
        [Key(6)]
        public bool IsAllowLoopRoute { get; set; }

        /// <summary>
        /// ルートをループさせる場合に確認ダイアログを表示するかどうか
        /// </summary>
        [Key(7)]
        public bool IsShowConfirmLoopDialog { get; set; }

        /// <summary>
        /// ルートをスタートする時にパッドの角度に合わせてスタートさせるかどうか
        /// </summary>
        [Key(8)]
        public bool IsStartRouteFollowToPadAngle { get; set; }

        /// <summary>
        /// スナップしたネットポイントにルートを自動で接続するかどうか
        /// </summary>
        [Key(9)]
        public bool IsAutoConnectRouteToSnapedNetPoint { get; set; }

        /// <summary>
        /// ビアパターンの適用方法
        /// </summary>
        [Key(10)]
        public string RouteMultipleViaPatten { get; set; }

        /// <summary>
        /// 移動中のオブジェクトに配線が連動して接続状態を維持するかどうか
        /// </summary>
        [Key(11)]
        public bool IsKeepRoutingConnectionWhenMovingObject { get; set; }
    }
}
