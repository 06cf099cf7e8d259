/*
 * Builds a list of ApprovalRequest objects, one per item the token yields, through
 * ApprovalRequest.CreateOrNull.
 */
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM {
	public class ApprovalRequests {
		public List<ApprovalRequest> ApprovalRequestCollection;

		public static ApprovalRequests CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new ApprovalRequests(token);
		public ApprovalRequests(Utf8JsonToken token) {
			if (token!=null) {
				// The list is created on the first item, so it stays null when the token yields
				// none.
				foreach (var i in token.ObjectTap()) {
					(ApprovalRequestCollection ?? (ApprovalRequestCollection = new List<ApprovalRequest>())).Add(ApprovalRequest.CreateOrNull(i));
				}
			}
		}
	}
}
