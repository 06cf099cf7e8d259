/*
 * Data-contract classes carry a part record and its latest and approved revisions for
 * serialization, and expose them to update checks through IUpdateCheck and IUpdateCheckLatest.
 * Ccm2Part's constructor copies fields from a Part, wraps each revision that is present in a
 * Ccm2PartLatest built with the same two peek times, and also stores those times on itself. An
 * update check reads a revision's modification time as the latest of three timestamps rather than
 * UpdatedAt alone. The base class's virtual accessors return null or zero, and Ccm2Part overrides
 * them to hand out its own revisions.
 */
using Renrano.Soap;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// One revision of an object; its explicit interface members give update checks the combined
    /// modification time and the QID revision data.
    /// </summary>
    [DataContract(Name = "Ccm2ObjectLatest", Namespace = "http://schema.vendor.example/2011")]
    public class Ccm2ObjectLatest : IUpdateCheckLatest
    {
        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public int? ObjectID { get; set; }

        [DataMember]
        public int? Rev { get; set; }

        [DataMember]
        public int? BaseObjectID { get; set; }

        [DataMember]
        public int? HistoryID { get; set; }

        [DataMember]
        public string QID { get; set; }

        [DataMember]
        public int? QidRev { get; set; }

        [DataMember]
        public double? QidModifiedAt { get; set; }

        [DataMember]
        public string ObjectStatus { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? CreatedUserID { get; set; }

        [DataMember]
        public int? UpdatedUserID { get; set; }

        [DataMember]
        public DateTime? CreatedAt { get; set; }

        [DataMember]
        public DateTime? UpdatedAt { get; set; }

        [DataMember]
        public DateTime? StatusUpdatedAt { get; set; }

        [DataMember]
        public DateTime? ApprovalStatusUpdatedAt { get; set; }

        [DataMember]
        public DateTime? DeletedAt { get; set; }

        [DataMember]
        public Ccm2ApprovalRequests ApprovalRequests { get; set; }

        /// <summary>
        /// Excluded from both XML and data-contract serialization, so it is never sent; GetLatest
        /// sets it on the revision it returns.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsLatest { get; set; }

        [DataMember]
        public bool QidUploaded { get; set; }

        DateTime? IUpdateCheckLatest.UpdatedAt => GetCheckUpdateUpdatedAt();

        int? IUpdateCheckLatest.QidRev => QidRev;

        double? IUpdateCheckLatest.QidModifiedAt => QidModifiedAt;

        /// <summary>
        /// Takes the newest of UpdatedAt, StatusUpdatedAt and ApprovalStatusUpdatedAt, skipping
        /// nulls; for example, 1 May, null and 3 May give 3 May, and three nulls give null.
        /// </summary>
        public DateTime? GetCheckUpdateUpdatedAt()
        {
            var tmp_updateed_at = maxDateTime(UpdatedAt, StatusUpdatedAt);
            return maxDateTime(tmp_updateed_at, ApprovalStatusUpdatedAt);
        }

        /// <summary>
        /// A null argument yields the other argument; when both are set and equal, second is
        /// returned, which holds the same value.
        /// </summary>
        private DateTime? maxDateTime(DateTime? first, DateTime? second)
        {
            if (first == null)
                return second;
            else if (second == null)
                return first;
            else if (DateTime.Compare(first.Value, second.Value) > 0)
                return first;
            else
                return second;
        }
    }

    /// <summary>
    /// Header of an object that points at its latest and approved revisions by ID.
    /// </summary>
    [DataContract(Name = "Ccm2Object", Namespace = "http://schema.vendor.example/2011")]
    public class Ccm2Object
    {
        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public string QID { get; set; }

        [DataMember]
        public int? LatestID { get; set; }

        [DataMember]
        public int? ApprovedLatestID { get; set; }

        [DataMember]
        public DateTime? CreatedAt { get; set; }

        [DataMember]
        public DateTime? UpdatedAt { get; set; }

        [DataMember]
        public DateTime? DeletedAt { get; set; }

        [DataMember]
        public DateTime? PeekTime { get; set; }

        [DataMember]
        public DateTime? CategoryPeekTime { get; set; }

        [DataMember]
        public bool NeedBinaryUpdate { get; set; }

        /// <summary>
        /// Base versions return null or 0 and leave the real answer to subclasses such as Ccm2Part.
        /// </summary>
        public virtual Ccm2ObjectLatest GetLatest()
        {
            return null;
        }

        public virtual Ccm2ObjectLatest GetApprovedLatest()
        {
            return null;
        }

        public virtual int? GetQidRev(bool is_approved_latest)
        {
            return 0;
        }
    }

    [DataContract(Name = "Ccm2Part", Namespace = "http://schema.vendor.example/2011")]
    public class Ccm2Part : Ccm2Object, IUpdateCheck
    {
        [DataMember]
        public Ccm2PartLatest Latest { get; set; }

        [DataMember]
        public Ccm2PartLatest ApprovedLatest { get; set; }

        IUpdateCheckLatest IUpdateCheck.Latest => Latest;

        IUpdateCheckLatest IUpdateCheck.ApprovedLatest => ApprovedLatest;

        DateTime? IUpdateCheck.PeekTime => PeekTime;

        DateTime? IUpdateCheck.CategoryPeekTime => CategoryPeekTime;

        bool IUpdateCheck.NeedBinaryUpdate => NeedBinaryUpdate;

        public Ccm2Part()
        {
        }

        public Ccm2Part(Part part, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            ID = part.Id;

            CreatedAt = part.CreatedAt;
            QID = part.Qid;

            ApprovedLatestID = part.ApprovedLatestId;
            // LatestID, UpdatedAt and DeletedAt are copied only when the part has a latest
            // revision, so without one they stay null.
            if (part.Latest != null)
            {
                LatestID = part.LatestId;

                UpdatedAt = part.UpdatedAt;

                DeletedAt = part.DeletedAt;

                // Each revision receives the same peek times that are stored on this object below.
                Latest = new Ccm2PartLatest(part.Latest, peek_updated_at, peek_category_updated_at);
            }

            if (part.ApprovedLatest != null)
                ApprovedLatest = new Ccm2PartLatest(part.ApprovedLatest, peek_updated_at, peek_category_updated_at);

            PeekTime = peek_updated_at;
            CategoryPeekTime = peek_category_updated_at;
        }

        /// <summary>
        /// Sets IsLatest on the stored object itself, so the flag stays set after the call and also
        /// shows on ApprovedLatest if both properties hold the same instance.
        /// </summary>
        public override Ccm2ObjectLatest GetLatest()
        {
            if (Latest != null)
                Latest.IsLatest = true;
            return Latest;
        }

        public override Ccm2ObjectLatest GetApprovedLatest() => ApprovedLatest;

        /// <summary>
        /// There is no null check, so if the chosen revision is null, reading QidRev throws
        /// NullReferenceException.
        /// </summary>
        public override int? GetQidRev(bool is_approved_latest)
        {
            if (is_approved_latest)
                return ApprovedLatest.QidRev;
            else
                return Latest.QidRev;
        }
    }
}
