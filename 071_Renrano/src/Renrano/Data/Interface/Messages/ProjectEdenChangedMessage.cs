/*
 * Message carrying one integer count, fixed at construction and read through EdenCount.
 */
namespace Renrano.Data.Interface.Messages
{
    public partial class ProjectEdenChangedMessage : MessageBase
    {
        private readonly int _eden_count;
        public int EdenCount { get { return _eden_count; } }
        public ProjectEdenChangedMessage(int eden_count)
        {
            _eden_count = eden_count;
        }
    }
}
