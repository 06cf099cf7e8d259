/*
 * Holds the timestamps and nested ObjectStatus of a part's variable status; CreateOrNull returns
 * null for an empty token.
 */
using System;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM {
	public class VariableStatus {
		public DateTime? StatusUpdatedAt;
		public DateTime? ApprovalStatusUpdatedAt;
		public ObjectStatus Status;

		public static VariableStatus CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new VariableStatus(token);
		public VariableStatus(Utf8JsonToken token) {
			StatusUpdatedAt = token.In("status_updated_at").OrDefault<DateTime?>();
			// Status is null when the "status" token is empty, since ObjectStatus.CreateOrNull
			// checks Empty first.
			Status = ObjectStatus.CreateOrNull(token.In("status"));
			ApprovalStatusUpdatedAt = token.In("approval_status_updated_at").OrDefault<DateTime?>();
		}
	}
}
