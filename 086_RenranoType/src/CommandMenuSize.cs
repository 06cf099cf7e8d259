namespace Renrano.Type
{
    /// <summary>
    /// コマンドメニューのサイズ
    /// </summary>
    public enum CommandMenuSize
    {
        /// <summary>
        /// 通常サイズ
        /// </summary>
        Normal,
        /// <summary>
        /// サイズを縮める
        /// </summary>
        Mini
    }
}
