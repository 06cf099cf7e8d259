namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// The print options of the diff preview: fixed like its other members, a screen preview that prints no reference or
    /// pad number texts and draws pads and drills as PcbCustomDrawingSetting does by default.
    /// </summary>
    public partial class PcbDiffPreviewDrawingSetting
    {
        public bool IsDrawReference => false;
        public string ReferenceFontName => null;
        public long ReferenceSize => 0;
        public uint ReferenceColor => 0;
        public bool IsDrawPadNo => false;
        public string PadNoFontName => null;
        public long PadNoSize => 0;
        public uint PadNoColor => 0;
        public bool IsMargeOutline => true;
        public bool IsDrawPad => true;
        public bool IsDrawDrill => true;
        public bool IsDrawRats => false;
        public bool IsDrawNoMountFootprint => false;
        public bool IsDrawNoMountMark => false;
        public string VariationName => null;
        public long GetReferenceAngle(long angle, System.Drawing.RectangleL area) => angle;
    }
}
