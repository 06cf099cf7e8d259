namespace Renrano.Data.Interface
{
    /// <summary>
    /// A line or arc piece of an outline; the IVectorData_ extensions tell the two kinds apart
    /// (ILine, IArc) and intersect them.
    /// </summary>
    public interface IVectorData
    {
    }
}
