/*
 * Ccm2Symbol turns a service Symbol into a serializable cache record. The record holds up to two
 * versions, the latest and the approved latest, each converted to Ccm2SymbolLatest, plus the peek
 * times the caller passes in. The cache uses UpdateLatest and UpdateApprovedLatest to carry one
 * version over from an existing record, and the overrides give Ccm2Object-based code access to the
 * versions.
 */
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
    [DataContract(Name = "Ccm2Symbol", Namespace = "http://schema.vendor.example/2011")]
    public class Ccm2Symbol : Ccm2Object, IUpdateCheck
    {
        Ccm2SymbolLatest latest;
        Ccm2SymbolLatest approvedLatest;

        [DataMember]
        public Ccm2SymbolLatest Latest
        {
            get { return latest; }
            set { latest = value; }
        }

        [DataMember]
        public Ccm2SymbolLatest ApprovedLatest
        {
            get { return approvedLatest; }
            set { approvedLatest = value; }
        }

        /// <summary>
        /// These read-only explicit implementations let IUpdateCheck consumers read the versions,
        /// the peek times and the binary-update flag straight from this record.
        /// </summary>
        IUpdateCheckLatest IUpdateCheck.Latest { get { return Latest; } }
        IUpdateCheckLatest IUpdateCheck.ApprovedLatest { get { return ApprovedLatest; } }
        System.DateTime? IUpdateCheck.PeekTime { get { return PeekTime; } }
        System.DateTime? IUpdateCheck.CategoryPeekTime { get { return CategoryPeekTime; } }
        bool IUpdateCheck.NeedBinaryUpdate { get { return NeedBinaryUpdate; } }

        public Ccm2Symbol(Symbol symbol, System.DateTime? peek_updated_at, System.DateTime? peek_category_updated_at)
        {
            ID = symbol.Id;
            ApprovedLatestID = symbol.ApprovedLatestId;
            CreatedAt = symbol.CreatedAt;
            UpdatedAt = symbol.UpdatedAt;
            QID = symbol.Qid;
            // When the source has no latest or approved version, the matching property stays null;
            // no empty version is created.
            if (symbol.Latest != null)
            {
                Latest = new Ccm2SymbolLatest(symbol.Latest);
            }
            DeletedAt = symbol.DeletedAt;
            LatestID = symbol.LatestId;
            if (symbol.ApprovedLatest != null)
            {
                ApprovedLatest = new Ccm2SymbolLatest(symbol.ApprovedLatest);
            }
            PeekTime = peek_updated_at;
            CategoryPeekTime = peek_category_updated_at;
        }

        /// <summary>
        /// Copies the other record's Latest reference as it is, even when that is null, while a
        /// null record leaves this one unchanged.
        /// </summary>
        public void UpdateLatest(Ccm2Symbol symbol)
        {
            if (symbol != null)
            {
                Latest = symbol.Latest;
            }
        }

        public void UpdateApprovedLatest(Ccm2Symbol symbol)
        {
            if (symbol != null)
            {
                ApprovedLatest = symbol.ApprovedLatest;
            }
        }

        public Ccm2Symbol() : base() { }

        public override Ccm2ObjectLatest GetLatest()
        {
            if (Latest != null)
            {
                // The flag is set on the stored object itself, so Latest stays marked after the
                // call, and the approved version is never flagged here.
                Latest.IsLatest = true;
            }
            return Latest;
        }

        public override Ccm2ObjectLatest GetApprovedLatest()
        {
            return ApprovedLatest;
        }

        public override int? GetQidRev(bool is_approved_latest)
        {
            // The selected version must be set, because its QidRev is read without a null check.
            return is_approved_latest ? ApprovedLatest.QidRev : Latest.QidRev;
        }
    }
}
