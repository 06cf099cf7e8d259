namespace Renrano.Data.PCB
{
    public partial class Vectors
    {
        /// <summary>
        /// Whether the start of a vector lies strictly inside this path (a point on the path does not count).
        /// </summary>
        public bool ContainsWithoutOnline(AbstractVector vector) =>
            vector != null && Contains(new PointL(vector.SharedStartPointX, vector.SharedStartPointY), false);
    }
}
