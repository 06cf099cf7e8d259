namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// The view scale of a document (screen points per logic unit) as the display zoom the users set,
        /// the same conversion as Frame.ScaleOfDisplayPoint2Scale.
        /// </summary>
        public static double ScaleOfDisplayPoint2Scale(double scale)
        {
            var mm = Converter.UnitConverterF.Mm2Inch(1d);
            return scale * (1 / (mm * 100));
        }

        /// <summary>
        /// The reverse of ScaleOfDisplayPoint2Scale.
        /// </summary>
        public static double Scale2ScaleOfDisplayPoint(double scale)
        {
            var mm = Converter.UnitConverterF.Mm2Inch(1d);
            return scale * (mm * 100);
        }

        /// <summary>
        /// The offsets after a change of scale from oldScale to newScale that keep the logic point under the
        /// screen point (x, y) where it was. Screen and logic meet as the coordinate converter has it:
        /// logic X = x * 1e9 / scale + offsetX, logic Y = (drawHeight - y) * 1e9 / scale - offsetY; with turn
        /// false, y is taken as already counted from the bottom.
        /// </summary>
        public void GetOffsetXYAfterChangeScale(int drawWidth, int drawHeight, int x, int y, long offsetX, long offsetY,
            double oldScale, ref double newScale, ref long newOffsetX, ref long newOffsetY, bool turn = false)
        {
            double k = 1000000000d * (1d / oldScale - 1d / newScale);
            long fromBottom = turn ? drawHeight - y : y;
            newOffsetX = offsetX + (long)(x * k);
            newOffsetY = offsetY - (long)(fromBottom * k);
        }
    }
}
