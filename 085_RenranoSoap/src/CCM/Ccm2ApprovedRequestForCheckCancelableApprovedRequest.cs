/*
 * Holds an approved request id together with an array of its objects. Only code inside this
 * assembly can create one, and both properties have private setters.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.CCM
{
    public class Ccm2ApprovedRequestForCheckCancelableApprovedRequest
    {
        private int approvedRequestId;
        private Ccm2ObjectForCheckCancelableApprovedRequest[] objects;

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
        public Ccm2ObjectForCheckCancelableApprovedRequest[] Objects
        {
            get
            {
                return objects;
            }
            private set
            {
                objects = value;
            }
        }

        internal Ccm2ApprovedRequestForCheckCancelableApprovedRequest(int requestId, IEnumerable<Ccm2ObjectForCheckCancelableApprovedRequest> requestObjects)
        {
            ApprovedRequestId = requestId;
            // ToArray copies the sequence into a new array once, so later changes to the source
            // collection don't reach Objects. A null requestObjects throws ArgumentNullException.
            // Each object's own ApprovedRequestId is not checked against requestId.
            Objects = requestObjects.ToArray();
        }
    }
}
