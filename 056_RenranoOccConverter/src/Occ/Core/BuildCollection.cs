/*
 * A list of build nodes that is itself a node with a no-op Build; its Sources are its items, so
 * building the collection through Builder builds each item first.
 */
using System.Collections.Generic;
namespace Renrano.OccConverter.Occ.Core
{
    public class BuildCollection : List<IBuild>, IBuild
    {
        #region I
        public void Build()
        { }

        public void Touch()
        { _breath.Touch(); }

        public int BreathCount
        { get { return _breath.BreathCount; } }

        public IEnumerable<IBreath> Sources
        {
            get
            {
                foreach (IBuild task in this)
                    yield return task;
            }
        }
        #endregion

        private Breath _breath;
    }
}
