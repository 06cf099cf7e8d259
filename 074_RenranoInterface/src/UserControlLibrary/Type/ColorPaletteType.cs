namespace Renrano.Interface.UserControlLibrary.Type
{
    /// <summary>
    /// カラーパレットの種別です。
    /// </summary>
    public enum ColorPaletteType
    {
        /// <summary>
        /// カスタムカラー
        /// </summary>
        Colors,
        /// <summary>
        /// ソリッドカラー
        /// </summary>
        SolidColors,
        /// <summary>
        /// カスタムカスタムカラー
        /// </summary>
        CustomColors,
    }
}
