/*
 * Pairs a Ccm2Object with an approved request id. The internal constructor sets both values once,
 * and outside callers can only read them through the getters.
 */
namespace Renrano.Soap.CCM
{
    public class Ccm2ObjectForCheckCancelableApprovedRequest
    {
        /// <summary>
        /// The @ prefix is needed because object is a C# keyword; the field's name is still object.
        /// </summary>
        private Ccm2Object @object;
        private int approvedRequestId;

        public Ccm2Object Object
        {
            get
            {
                return @object;
            }
            private set
            {
                @object = value;
            }
        }
        public int ApprovedRequestId
        {
            get
            {
                return approvedRequestId;
            }
            private set
            {
                approvedRequestId = value;
            }
        }

        internal Ccm2ObjectForCheckCancelableApprovedRequest(Ccm2Object requestObject, int requestId)
        {
            Object = requestObject;
            ApprovedRequestId = requestId;
        }
    }
}
