using Renrano.Utility.Wpf;

namespace Renrano.Interface.UI
{
    /// <summary>
    /// Type defaults to project_opened, the first member, when a sender does not set it.
    /// </summary>
    public class ProjectEdenMessage : MessageBase
    {
        public enum Types
        {
            project_opened,
            project_closed,
            project_edited,
            history_changed,
            // Named by 095's project window (refreshes on them); no sender here.
            ShowCheckResultForCache,
            CloseCheckResultWindow,
        }

        private Types _type;
        public Types Type { get { return _type; } set { _type = value; } }
    }
}
