using System.Drawing;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Vectors as a host of the spatial tree of its vectors, so that the clearance checks of NetMap
    /// reuse one tree per outline while UseTwoTreeHost is on.
    /// </summary>
    public partial class Vectors : ITwoTreeHost<AbstractVector>
    {
        TwoTree<AbstractVector> _twoTree;
        RectangleLClass _twoTreeArea;
        int _twoTreeCount;

        /// <summary>
        /// When off, no tree is kept and the caller builds its own on every call.
        /// </summary>
        public bool UseTwoTreeHost { get; set; }

        /// <summary>
        /// The tree of the vectors over the area: the kept one while the area and the number of vectors
        /// are unchanged, else a new one (kept while UseTwoTreeHost is on); null when it is off.
        /// </summary>
        public TwoTree<AbstractVector> CreateTwoTree_orCache(RectangleLClass area)
        {
            if (!UseTwoTreeHost)
            {
                _twoTree = null;
                return null;
            }
            if (_twoTree != null && _twoTreeCount == Count && Equals(_twoTreeArea, area))
                return _twoTree;
            _twoTree = new TwoTree<AbstractVector>(area, this);
            _twoTreeArea = area;
            _twoTreeCount = Count;
            return _twoTree;
        }
    }
}
