/*
 * Ccm2SymbolLatest copies one version of a service symbol into the serializable cache form. It
 * maps the symbol id to ObjectID and takes the status fields from the nested status object.
 */
using Renrano.Soap.CCM;
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
    [DataContract(Name = "Ccm2SymbolLatest", Namespace = "http://schema.vendor.example/2011")]
    public class Ccm2SymbolLatest : Ccm2ObjectLatest
    {
        public Ccm2SymbolLatest(SymbolLatest latest)
        {
            ID = latest.Id;
            QidModifiedAt = latest.QidModifiedAt;
            QidRev = latest.QidRev;
            // Any nonzero value, such as 1, becomes true, and only 0 becomes false.
            QidUploaded = latest.QidUploaded == 0 ? false : true;
            BaseObjectID = latest.BaseId;
            Rev = latest.Rev;
            QID = latest.Qid;
            ObjectID = latest.SymbolId;
            HistoryID = latest.HistoryId;
            // If the status object or its status is missing, these fields are set to null and
            // nothing throws.
            ObjectStatus = latest.VaiableStatus?.Status?.Name;
            StatusUpdatedAt = latest.VaiableStatus?.StatusUpdatedAt;
            ApprovalStatusUpdatedAt = latest.VaiableStatus?.ApprovalStatusUpdatedAt;
            CreatedUserID = latest.CreatedUserId;
            Name = latest.Name;
            UpdatedUserID = latest.UpdatedUserId;
            this.ApprovalRequests = new Ccm2ApprovalRequests(latest.ApprovalRequests);
            CreatedAt = latest.CreatedAt;
            DeletedAt = latest.DeletedAt;
            UpdatedAt = latest.UpdatedAt;
        }

        public Ccm2SymbolLatest() { }
    }
}
