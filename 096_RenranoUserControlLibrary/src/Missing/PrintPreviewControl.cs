namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The print preview base of the board, sheet and Gerber print previews. Here: the height of the strip under
    /// the drawable area that the edition's watermark is drawn in (inches), and the part of it left free above
    /// the mark (a tenth of the strip).
    /// </summary>
    public abstract partial class PrintPreviewControl
    {
        public const double WaterMarkHeight = 0.5;
        public const double WaterMarkHeight_margin = 0.05;
    }
}
