/*
 * Converts a service FootprintLatest into the serializable model kept on each side of a
 * Ccm2Footprint, copying ids, revisions, names, users and timestamps and flattening its status
 * fields.
 */
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// CCM2 フットプリントモデルクラス
    /// </summary>
    [DataContract(Name = "Ccm2FootprintLatest", Namespace = "http://schema.circuitparts.example/2011")]
    public class Ccm2FootprintLatest : Ccm2ObjectLatest
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="latest"></param>
        public Ccm2FootprintLatest(FootprintLatest latest)
        {
            this.ID = latest.Id;
            // QidUploaded becomes a bool: any nonzero value, such as 1 or 2, gives true, and 0
            // gives false.
            this.QidUploaded = latest.QidUploaded != 0;
            this.Rev = latest.Rev;
            this.ObjectID = latest.FootprintId;
            this.QidRev = latest.QidRev;
            this.HistoryID = latest.HistoryId;
            this.Name = latest.Name;
            this.QID = latest.Qid;
            this.BaseObjectID = latest.BaseId;
            this.CreatedUserID = latest.CreatedUserId;
            this.CreatedAt = latest.CreatedAt;
            this.UpdatedUserID = latest.UpdatedUserId;
            this.UpdatedAt = latest.UpdatedAt;
            this.DeletedAt = latest.DeletedAt;
            this.QidModifiedAt = latest.QidModifiedAt;
            // The null-conditional chain leaves ObjectStatus null when VaiableStatus or its Status
            // is missing, and the two timestamps below null when VaiableStatus is missing.
            this.ObjectStatus = latest.VaiableStatus?.Status?.Name;
            this.StatusUpdatedAt = latest.VaiableStatus?.StatusUpdatedAt;
            this.ApprovalStatusUpdatedAt = latest.VaiableStatus?.ApprovalStatusUpdatedAt;
            // A new Ccm2ApprovalRequests is created on every call, whatever
            // latest.ApprovalRequests holds.
            this.ApprovalRequests = new Ccm2ApprovalRequests(latest.ApprovalRequests);
        }

        public Ccm2FootprintLatest() { }
    }
}
