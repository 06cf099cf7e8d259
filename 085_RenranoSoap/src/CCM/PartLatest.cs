/*
 * Maps the latest-revision record of a part from a JSON token, reading each snake_case key into a
 * field. Each string field passes an empty string as its OrDefault fallback, while the numeric and
 * date fields are nullable and use OrDefault with no fallback. Nested sections (variable status,
 * extended attributes, symbols, footprints, approval requests) are located with In and handed to
 * their own CreateOrNull factories, so the shown ones come out null when their sub-token is empty.
 */
using System;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM {
	public class PartLatest {
		public int? Id;
		public int? PartId;
		public int? Rev;
		public int? HistoryId;
		public string Qid;
		/// <summary>
		/// Read as a nullable double, not as a DateTime like CreatedAt.
		/// </summary>
		public double? QidModifiedAt;
		public int? QidRev;
		public int? BaseId;
		public int? QidUploaded;
		public string Reference;
		/// <summary>
		/// Read from the "variable_status" key; null when that sub-token is empty.
		/// </summary>
		public VariableStatus VaiableStatus;
		public string Name;
		public string Partnumber;
		public string Manufacturer;
		public int? CategoryId;
		public string Value;
		public string Note;
		public ExtAttributes ExtAttributes;
		public string Tag;
		public int? CreatedUserId;
		public int? UpdatedUserId;
		public DateTime? CreatedAt;
		public DateTime? UpdatedAt;
		public DateTime? DeletedAt;
		public Symbols Symbols;
		public Footprints Footprints;
		public string DownloadUri;
		public string ExportNet;
		public string ExportBom;
		public string IsUnannotateReference;
		public string Chip1stopPartnumber;
		public string DigikeyPartnumber;
		public string RsComponentsPartnumber;
		public string MouserPartnumber;
		public string CorestaffPartnumber;
		public string ElectricalParttype;
		public string MountType;
		public string PcbFootprint;
		public string Category1;
		public string Category2;
		public string Category3;
		public ApprovalRequests ApprovalRequests;

		/// <summary>
		/// Returns null for an empty token, so callers must check the result before use.
		/// </summary>
		public static PartLatest CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new PartLatest(token);
		public PartLatest(Utf8JsonToken token) {
			Id = token.In("id").OrDefault<int?>();
			PartId = token.In("part_id").OrDefault<int?>();
			Rev = token.In("rev").OrDefault<int?>();
			HistoryId = token.In("history_id").OrDefault<int?>();
			Qid = token.In("qid").OrDefault<string>("");
			QidModifiedAt = token.In("qid_modified_at").OrDefault<double?>();
			QidRev = token.In("qid_rev").OrDefault<int?>();
			BaseId = token.In("base_id").OrDefault<int?>();
			QidUploaded = token.In("qid_uploaded").OrDefault<int?>();
			Reference = token.In("reference").OrDefault<string>("");
			VaiableStatus = VariableStatus.CreateOrNull(token.In("variable_status"));
			Name = token.In("name").OrDefault<string>("");
			Partnumber = token.In("partnumber").OrDefault<string>("");
			Manufacturer = token.In("manufacturer").OrDefault<string>("");
			CategoryId = token.In("category_id").OrDefault<int?>();
			// The key read here is "value_" with a trailing underscore, not "value".
			Value = token.In("value_").OrDefault<string>("");
			Note = token.In("note").OrDefault<string>("");
			CreatedAt = token.In("created_at").OrDefault<DateTime?>();
			UpdatedAt = token.In("updated_at").OrDefault<DateTime?>();
			DeletedAt = token.In("deleted_at").OrDefault<DateTime?>();
			// Extended attributes form a keyed object, so ExtAttributes walks its key/value pairs
			// rather than a list.
			ExtAttributes = ExtAttributes.CreateOrNull(token.In("ext_attributes"));
			Tag = token.In("tag").OrDefault<string>("");
			CreatedUserId = token.In("created_user_id").OrDefault<int?>();
			UpdatedUserId = token.In("updated_user_id").OrDefault<int?>();
			// Symbols and Footprints are built by their own CreateOrNull factories from the
			// matching sub-tokens.
			Symbols = Symbols.CreateOrNull(token.In("symbols"));
			Footprints = Footprints.CreateOrNull(token.In("footprints"));
			DownloadUri = token.In("download_uri").OrDefault<string>("");
			ExportNet = token.In("export_net").OrDefault<string>("");
			ExportBom = token.In("export_bom").OrDefault<string>("");
			IsUnannotateReference = token.In("is_unannotate_reference").OrDefault<string>("");
			Chip1stopPartnumber = token.In("chip1stop_partnumber").OrDefault<string>("");
			DigikeyPartnumber = token.In("digikey_partnumber").OrDefault<string>("");
			RsComponentsPartnumber = token.In("rs_components_partnumber").OrDefault<string>("");
			MouserPartnumber = token.In("mouser_partnumber").OrDefault<string>("");
			CorestaffPartnumber = token.In("corestaff_partnumber").OrDefault<string>("");
			ElectricalParttype = token.In("electrical_parttype").OrDefault<string>("");
			MountType = token.In("mount_type").OrDefault<string>("");
			PcbFootprint = token.In("pcb_footprint").OrDefault<string>("");
			Category1 = token.In("category1").OrDefault<string>("");
			Category2 = token.In("category2").OrDefault<string>("");
			Category3 = token.In("category3").OrDefault<string>("");
			// Approval requests come from the "approval_requests" sub-token;
			// ApprovalRequests.CreateOrNull returns null for an empty one.
			ApprovalRequests = ApprovalRequests.CreateOrNull(token.In("approval_requests"));
		}
	}
}
