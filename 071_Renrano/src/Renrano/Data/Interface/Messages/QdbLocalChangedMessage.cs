/*
 * Message carrying the previous and the new IPartsIO, set once by the constructor and exposed
 * through read-only properties.
 */
namespace Renrano.Data.Interface.Messages
{
    public class QdbLocalChangedMessage : MessageBase
    {
        private IPartsIO _old_io, _new_io;
        public IPartsIO OldIO { get { return _old_io; } }
        public IPartsIO NewIO { get { return _new_io; } }
        public QdbLocalChangedMessage(IPartsIO old_io, IPartsIO new_io)
        {
            _old_io = old_io;
            _new_io = new_io;
        }
    }
}
