namespace Renrano.Type
{
    /// <summary>
    /// 図形の表示状態
    /// </summary>
    public enum DrawState
    {
        /// <summary>
        /// 通常表示
        /// </summary>
        Normal = 0x0001 << 16,
        /// <summary>
        /// 通常表示(色半減)
        /// </summary>
        NormalColorHalf = 0x0002 << 16,
        /// <summary>
        /// 選択時表示
        /// </summary>
        Selected = 0x0004 << 16,
        /// <summary>
        /// 選択時表示（色半減）
        /// </summary>
        SelectedColorHalf = 0x0008 << 16,
        /// <summary>
        /// 記号としての選択時表示
        /// </summary>
        SelectedSymbol = 0x0010 << 16,
        /// <summary>
        /// 塗潰し表示
        /// </summary>
        Temporary = 0x0020 << 16,
        /// <summary>
        /// 塗潰し指定
        /// </summary>
        FillID = 0x0040 << 16,
        /// <summary>
        /// 深追い塗潰し指定
        /// </summary>
        DeepFillID = 0x0080 << 16,
        /// <summary>
        /// 深追い塗潰し親指定
        /// </summary>
        DeepFillParentID = 0x0100 << 16,
        /// <summary>
        /// 外形のみ表示
        /// </summary>
        OutLineOnly = 0x0200 << 16,

        // 下位ビットは別の用途で利用可
        /// <summary>
        /// 内包オブジェクトを描画する
        /// </summary>
        DrawInnerObects = 0x0001
    }

}
