/*
 * Holds one under-review entry (an approved request ID, a name and a SubTypes value), fixed at
 * construction and handed back unchanged through the IGetableUnderReviewMessageColomun accessors.
 */
using static Renrano.Data.IO.Parts.Header;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    public class GetableUnderReviewMssageColomun : IGetableUnderReviewMessageColomun
    {
        #region private fields

        private int requestId;
        private string name;
        private SubTypes types;

        #endregion private fields

        #region constructor

        public GetableUnderReviewMssageColomun(int request_id, string name, SubTypes types)
        {
            this.requestId = request_id;
            this.name = name;
            this.types = types;
        }

        #endregion constructor

        #region Implemented through Interface IGetableUnderReviewMessageColomun

        public int GetApprovedRequestId()
        {
            return requestId;
        }

        public string GetName()
        {
            return name;
        }

        /// <summary>
        /// Implemented explicitly, so only callers holding the interface reach it; called on the
        /// class itself, GetType still resolves to object.GetType.
        /// </summary>
        SubTypes IGetableUnderReviewMessageColomun.GetType()
        {
            return types;
        }

        #endregion
    }
}
