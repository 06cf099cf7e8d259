/*
 * Remembers the last breath number given to Touch; BreathCount reports -1 until Touch has been
 * called, because the nullable field starts empty.
 */
namespace Renrano.Core
{
    public struct Breath :IBreath
    {
        public long BreathCount
        {
            get
            {
                if (_breathCount == null)
                {
                    return -1;
                }
                return (long)_breathCount;
            }
        }
        private long? _breathCount;
        public void Touch(long breath)
        {        
            _breathCount = breath;
        }
    }
}
