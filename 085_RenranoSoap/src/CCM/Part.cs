/*
 * Builds a part record from a parsed JSON object by reading each field under its snake_case key.
 * The latest and approved revisions become PartLatest objects, and "alternative" becomes a Parts
 * collection, which builds more Part objects from its own children.
 */
using System;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    public class Part : ISearchItemObject
    {
        private int? _Id;
        public int? Id { get { return _Id; } set { _Id = value; } }
        private string _Qid;
        public string Qid { get { return _Qid; } set { _Qid = value; } }
        public int? LatestId;
        public int? ApprovedLatestId;
        public DateTime? CreatedAt;
        public DateTime? UpdatedAt;
        public DateTime? DeletedAt;
        public PartLatest Latest;
        public PartLatest ApprovedLatest;
        public Parts Alternative;

        /// <summary>
        /// Returns null instead of a record when the token is empty, so a parent object can hold
        /// null for an absent entry.
        /// </summary>
        public static Part CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty()) return null;
            return new Part(token);
        }

        public Part(Utf8JsonToken token)
        {
            Id = token.In("id").OrDefault<int?>();
            ApprovedLatest = PartLatest.CreateOrNull(token.In("approved_latest"));
            DeletedAt = token.In("deleted_at").OrDefault<DateTime?>();
            Latest = PartLatest.CreateOrNull(token.In("latest"));
            ApprovedLatestId = token.In("approved_latest_id").OrDefault<int?>();
            // Qid is given an empty string as its fallback value, not the type default used for
            // the other fields.
            Qid = token.In("qid").OrDefault<string>("");
            CreatedAt = token.In("created_at").OrDefault<DateTime?>();
            Alternative = Parts.CreateOrNull(token.In("alternative"));
            UpdatedAt = token.In("updated_at").OrDefault<DateTime?>();
            LatestId = token.In("latest_id").OrDefault<int?>();
        }
    }
}
