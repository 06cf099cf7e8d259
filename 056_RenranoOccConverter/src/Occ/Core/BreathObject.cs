/*
 * Gives objects a breath stamp: objects that are not IBuild are stamped at construction and count
 * as fresh data, while IBuild objects start at 0, older than any stamped source.
 */
using System.ComponentModel;
namespace Renrano.OccConverter.Occ.Core
{
    public class BreathObject : IBreath
    {
        public BreathObject()
        {
            if (!(this is IBuild))
                _breath.Touch();
        }

        #region I
        public virtual void Touch()
        { _breath.Touch(); }

        [Browsable(false)]
        public virtual int BreathCount
        { get { return _breath.BreathCount; } }
        #endregion

        private Breath _breath;
    }
}
