namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// The font names the text settings of the converter offer beside the installed fonts: 設計データ keeps the vector font of
    /// the design data (the screen shows the vector settings for it).
    /// </summary>
    public static class CRTextFontName
    {
        public const string 設計データ = "設計データ";
    }
}
