using System.Collections.Generic;

namespace Renrano.Data
{
    /// <summary>
    /// The marks a temporary data manager shows over a sheet or board (rule-check arrows, search
    /// hits), keyed by the mark's ID. Draw engines walk Keys and draw each mark by its type.
    /// </summary>
    public class MarkDictionary : Dictionary<int, AbstractMark>
    {
        /// <summary>
        /// Adds mark under its ID (a mark made by its constructors holds a unique one); a mark of the
        /// same ID is replaced.
        /// </summary>
        public int Add(AbstractMark mark)
        {
            this[mark.ID] = mark;
            return mark.ID;
        }
    }
}
