/*
 * Message reporting a change of a boolean setting, carrying its previous and new values, both
 * fixed at construction and exposed read-only.
 */
namespace Renrano.Data.Interface.Messages
{
    public class HitProjectinQdbLocalChangedMessage : MessageBase
    {
        private bool _old_value, _new_value;
        public bool OldValue { get { return _old_value; } }
        public bool NewValue { get { return _new_value; } }
        public HitProjectinQdbLocalChangedMessage(bool oldvalue, bool newvalue)
        {
            _old_value = oldvalue;
            _new_value = newvalue;
        }
    }
}
