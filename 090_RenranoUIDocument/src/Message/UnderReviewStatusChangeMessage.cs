/*
 * Message naming the document whose under-review status changed; Window reads that document's
 * parent window on each access.
 */
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;

using Renrano.Utility.Wpf;

namespace Renrano.UI.Document.Message
{
    public class UnderReviewStatusChangeMessage : MessageBase
    {
        public IRenranoWindow Window
        {
            get { return (this.Sender as IDocument).ParentWindow; }
        }
        public UnderReviewStatusChangeMessage(IDocument sender)
            : base(sender)
        {
        }
    }
}
