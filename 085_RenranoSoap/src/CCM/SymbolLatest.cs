/*
 * Maps JSON objects onto two record classes: SymbolLatest, holding a symbol revision's ids,
 * revision counters, qid details, status, name, tag, user ids, timestamps, download URI and
 * approval requests, and SymbolPivot, pairing an unapproved part id with a symbol id. Each has a
 * CreateOrNull factory that returns null when token.Empty() is true and otherwise runs the
 * constructor, which reads every field by its snake_case key.
 */
using System;
using Renrano.Utility;


namespace Renrano.Soap.CCM
{
    public class SymbolLatest
    {
        public Int32? Id;
        public Int32? SymbolId;
        public Int32? Rev;
        public Int32? BaseId;
        public Int32? HistoryId;
        public String? Qid;
        /// <summary>
        /// Held as a double rather than a DateTime, unlike the created_at, updated_at and
        /// deleted_at fields.
        /// </summary>
        public Double? QidModifiedAt;
        public Int32? QidUploaded;
        public Int32? QidRev;
        public VariableStatus? VaiableStatus;
        public String? Name;
        public String? Tag;
        public Int32? CreatedUserId;
        public Int32? UpdatedUserId;
        public DateTime? CreatedAt;
        public DateTime? UpdatedAt;
        public DateTime? DeletedAt;
        public String? DownloadUri;
        public ApprovalRequests? ApprovalRequests;

        public static SymbolLatest? CreateOrNull(Utf8JsonToken? token)
        {
            if (token.Empty()) return null;
            else return new SymbolLatest(token);
        }

        public SymbolLatest(Utf8JsonToken token)
        {
            // Numeric and date fields pass null as the OrDefault fallback, while the string fields
            // pass "" instead.
            this.Id = token.In("id").OrDefault<Int32?>(null);
            this.SymbolId = token.In("symbol_id").OrDefault<Int32?>(null);
            this.Rev = token.In("rev").OrDefault<Int32?>(null);
            this.BaseId = token.In("base_id").OrDefault<Int32?>(null);
            this.HistoryId = token.In("history_id").OrDefault<Int32?>(null);
            this.Qid = token.In("qid").OrDefault("");
            this.QidModifiedAt = token.In("qid_modified_at").OrDefault<Double?>(null);
            this.QidUploaded = token.In("qid_uploaded").OrDefault<Int32?>(null);
            this.QidRev = token.In("qid_rev").OrDefault<Int32?>(null);
            // Status and approval requests are nested objects parsed by their own CreateOrNull
            // factories, so these fields are nullable.
            this.VaiableStatus = VariableStatus.CreateOrNull(token.In("status"));
            this.Name = token.In("name").OrDefault("");
            this.Tag = token.In("tag").OrDefault("");
            this.CreatedUserId = token.In("created_user_id").OrDefault<Int32?>(null);
            this.UpdatedUserId = token.In("updated_user_id").OrDefault<Int32?>(null);
            this.CreatedAt = token.In("created_at").OrDefault<DateTime?>(null);
            this.UpdatedAt = token.In("updated_at").OrDefault<DateTime?>(null);
            this.DeletedAt = token.In("deleted_at").OrDefault<DateTime?>(null);
            this.DownloadUri = token.In("download_uri").OrDefault("");
            // Qualified with the namespace so the call names the ApprovalRequests type and not the
            // field being assigned.
            this.ApprovalRequests = Soap.CCM.ApprovalRequests.CreateOrNull(token.In("approval_requests"));

        }
    }

    public class SymbolPivot
    {
        public Int32? UnapprovedPartId;
        public Int32? SymbolId;

        public static SymbolPivot? CreateOrNull(Utf8JsonToken? token)
        {
            if (token.Empty()) return null;
            else return new SymbolPivot(token);
        }

        public SymbolPivot(Utf8JsonToken token)
        {
            // Both ids pass null as the OrDefault fallback.
            this.UnapprovedPartId = token.In("unapproved_part_id").OrDefault<Int32?>(null);
            this.SymbolId = token.In("symbol_id").OrDefault<Int32?>(null);
        }

    }
}
