namespace Renrano.Type
{
    /// <summary>
    /// ハンドルタイプ
    /// </summary>
    public enum ItemHandleType : ulong
    {
        /// <summary>
        /// 変化無し
        /// </summary>
        None = 0,

        /// <summary>
        /// 移動ハンドル
        /// </summary>
        Move = 0x0001 << 0,

        /// <summary>
        /// X位置変更
        /// </summary>
        StartXLineCenter = 0x0001 << 1,

        /// <summary>
        /// Y位置変更
        /// </summary>
        StartYLineCenter = 0x0001 << 2,

        /// <summary>
        /// X位置変更
        /// </summary>
        EndXLineCenter = 0x0001 << 3,

        /// <summary>
        /// Y位置変更
        /// </summary>
        EndYLineCenter = 0x0001 << 4,

        /// <summary>
        /// 開始角度
        /// </summary>
        StartAngle = 0x0001 << 5,

        /// <summary>
        /// 終了角度
        /// </summary>
        EndAngle = 0x0001 << 6,

        /// <summary>
        /// 半径
        /// </summary>
        Radius = 0x0001 << 7,

        /// <summary>
        /// 移動ハンドル
        /// </summary>
        Point = 0x0001 << 8,

        /// <summary>
        /// 始点ハンドル
        /// </summary>
        StartPoint = 0x0001 << 9,

        /// <summary>
        /// 始点ハンドル
        /// </summary>
        StartXEndYPoint = 0x0001 << 10,

        /// <summary>
        /// 始点ハンドル
        /// </summary>
        EndXStartYPoint = 0x0001 << 11,

        /// <summary>
        /// 終点ハンドル
        /// </summary>
        EndPoint = 0x0001 << 12,

        /// <summary>
        /// 一辺
        /// </summary>
        Side = 0x0001 << 13,

        /// <summary>
        /// 幅
        /// </summary>
        Expansion = 0x0001 << 14,

        /// <summary>
        /// 多角形多く点
        /// </summary>
        Points = 0x0001 << 15,

        /// <summary>
        /// 正方形ハンドル
        /// </summary>
        Signal = 0x0001 << 16 | 0x0001 << 14 | 0x0001 << 13
    }
}
