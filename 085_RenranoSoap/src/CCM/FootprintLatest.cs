/*
 * Reads one footprint revision from a JSON token; Footprint uses it for both Latest and
 * ApprovedLatest. Scalar values come from members named after the fields. VaiableStatus and
 * ApprovalRequests are passed to their own CreateOrNull factories, so either can be null.
 */
using Renrano.Utility;
using System;

namespace Renrano.Soap.CCM
{
	public class FootprintLatest
	{
		public int? Id;
		public int? FootprintId;
		public int? Rev;
		public int? BaseId;
		public int? HistoryId;
		public string Qid;
		public double? QidModifiedAt;
		public int? QidRev;
		public int? QidUploaded;

		public VariableStatus VaiableStatus;

		public string Name;
		public string Tag;
		public int? CreatedUserId;
		public int? UpdatedUserId;

		public DateTime? CreatedAt;
		public DateTime? UpdatedAt;
		public DateTime? DeletedAt;

		public string DownloadUri;

		/// <summary>
		/// <see cref="State"/>が<see cref="State.Request"/>のものが0件の場合は<see langword="null"/>
		/// </summary>
		public ApprovalRequests ApprovalRequests;

		public static FootprintLatest? CreateOrNull(Utf8JsonToken token)
		{
			return token.Empty() ? null : new FootprintLatest(token);
		}

		public FootprintLatest(Utf8JsonToken token)
		{
			// Keys are taken with nameof, so renaming a field changes the JSON member it reads;
			// VaiableStatus is looked up under exactly that spelling.
			Id = token.In(nameof(Id)).OrDefault<int?>();
			FootprintId = token.In(nameof(FootprintId)).OrDefault<int?>();
			Rev = token.In(nameof(Rev)).OrDefault<int?>();
			BaseId = token.In(nameof(BaseId)).OrDefault<int?>();
			HistoryId = token.In(nameof(HistoryId)).OrDefault<int?>();
			Qid = token.In(nameof(Qid)).OrDefault("");
			// Read as a number, not as a DateTime like the CreatedAt group below.
			QidModifiedAt = token.In(nameof(QidModifiedAt)).OrDefault<double?>();
			QidRev = token.In(nameof(QidRev)).OrDefault<int?>();
			QidUploaded = token.In(nameof(QidUploaded)).OrDefault<int?>();
			VaiableStatus = VariableStatus.CreateOrNull(token.In(nameof(VaiableStatus)));
			Name = token.In(nameof(Name)).OrDefault("");
			Tag = token.In(nameof(Tag)).OrDefault("");
			CreatedUserId = token.In(nameof(CreatedUserId)).OrDefault<int?>();
			UpdatedUserId = token.In(nameof(UpdatedUserId)).OrDefault<int?>();

			CreatedAt = token.In(nameof(CreatedAt)).OrDefault<DateTime?>();
			UpdatedAt = token.In(nameof(UpdatedAt)).OrDefault<DateTime?>();
			DeletedAt = token.In(nameof(DeletedAt)).OrDefault<DateTime?>();

			DownloadUri = token.In(nameof(DownloadUri)).OrDefault("");

			// The type is qualified with its namespace because the field has the same name.
			this.ApprovalRequests = Soap.CCM.ApprovalRequests.CreateOrNull(token.In(nameof(ApprovalRequests)));
		}
	}
}
