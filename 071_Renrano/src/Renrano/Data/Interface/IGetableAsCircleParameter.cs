using Renrano.Utility.CSharp;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// Circle shape parameters: centre, radius and the thickness of the outline.
    /// </summary>
    interface IGetableAsCircleParameter
    {
        public PointL CenterPoint { get; }

        public long Radius { get; }

        /// <summary>
        /// Line Thickness
        /// </summary>
        public long Thickness { get; }
        
        /// <summary>
        /// Hole circle
        /// </summary>
        public bool IsCircle { get; }
    }
}
