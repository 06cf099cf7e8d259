/*
 * Holds a value whose setter touches the object, so nodes that list it as a source see a newer
 * stamp and rebuild on the next pass; the implicit conversion reads Value.
 */
namespace Renrano.OccConverter.Occ.Core
{
    public class Breatheable<TValue> : BreathObject, IBreath<TValue>
    {
        #region .ctor
        public Breatheable()
        { }

        public Breatheable(TValue val)
        { Value = val; }
        #endregion

        #region UT
        public static implicit operator TValue(Breatheable<TValue> self)
        { return self.Value; }
        #endregion

        #region P
        public TValue Value
        {
            get { return _value; }
            set { _value = value; Touch(); }
        }
        #endregion
        private TValue _value;
    }
}
