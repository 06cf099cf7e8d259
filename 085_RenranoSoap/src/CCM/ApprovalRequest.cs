/*
 * Maps one approval request JSON object onto two nullable fields; CreateOrNull returns null for an
 * empty token rather than an object.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM {
	public class ApprovalRequest {
		public int? ApprovalStatusId;
		public bool? Approve;

		public static ApprovalRequest CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new ApprovalRequest(token);
		public ApprovalRequest(Utf8JsonToken token) {
			ApprovalStatusId = token.In("approval_status_id").OrDefault<int?>();
			Approve = token.In("approve").OrDefault<bool?>();
		}
	}
}
