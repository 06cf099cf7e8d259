using System.Linq;

namespace Renrano.Data.Solid
{
    public partial class SolidDataManager
    {
        /// <summary>
        /// Renumbers the DrawOrder of every draw entry so that net-highlighted entries are drawn
        /// first (DrawModelSortDrawModelOrder); entries of the same highlight state keep their
        /// order. The list itself is not reordered, so indexes into it stay valid.
        /// </summary>
        public void MakeDrawIndex()
        {
            var ordered = _DrawModelManagerList
                .OrderBy(d => d, System.Collections.Generic.Comparer<DrawModelManager>.Create(DrawModelSortDrawModelOrder))
                .ThenBy(d => d.DrawOrder)
                .ToList();
            for (int i = 0; i < ordered.Count; i++)
            {
                ordered[i].DrawOrder = i;
            }
        }
    }
}
