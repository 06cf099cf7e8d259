/*
 * Defines a serializable part record and builds it from a PartLatest source object, copying the
 * shared object fields (IDs, revision, status, audit stamps) into the inherited base members and
 * the part-specific fields into this class. The three-argument constructor does all the mapping
 * and passes the two peek timestamps unchanged to every nested symbol and footprint wrapper it
 * creates. Two lookup methods then read the finished record by key. They let callers fetch
 * standard and necessary attributes by dictionary key instead of by property, returning null for
 * any key they do not recognise.
 */
using System;
using System.Collections.Generic;
using Renrano.Soap.CPM;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Only members marked DataMember are written by the data contract serializer, and each one is
    /// written under its own property name here, so renaming a property changes the wire element
    /// name; the inherited Ccm2ObjectLatest members carry the shared object fields the constructor
    /// fills.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "Ccm2PartLatest", Namespace = "http://schema.vendor.example/2011")]
    public class Ccm2PartLatest : Ccm2ObjectLatest
    {
        #region フィールド
        /// <summary>
        /// Each private field below backs exactly one DataMember property of the same name and
        /// holds whatever the constructor or a caller assigned, with no validation.
        /// </summary>
        private string reference;

        private string partNumber;

        private string manufacturer;

        /// <summary>
        /// Nullable so a part without a category can be represented; GetStdAttributeValue turns a
        /// null here into an empty string through Nullable ToString.
        /// </summary>
        private System.Nullable<int> categoryId;

        private string value;

        private string note;

        private Ccm2ExtAttributes extAttributes;

        /// <summary>
        /// Left null by the mapping constructor when the source has no symbol list, so readers must
        /// check for null before iterating.
        /// </summary>
        private System.Collections.Generic.List<Ccm2Symbol> symbols;

        /// <summary>
        /// The mapping constructor always assigns a list here, empty when the source has none; only
        /// the parameterless constructor leaves it null.
        /// </summary>
        private System.Collections.Generic.List<Ccm2Footprint> footprints;

        /// <summary>
        /// This flag and the next two are kept as strings, not booleans, and
        /// GetNecessaryAttributeValue substitutes Def.FALSE when they are empty.
        /// </summary>
        private string exportNet;

        private string exportBom;

        private string isUnannotateReference;

        private string chip1stopPartNumber;

        private string digikeyPartNumber;

        private string rsComponentsPartNumber;

        private string mouserPartNumber;

        private string corestaffPartNumber;

        private string electricalPartType;

        private string mountType;

        private string pcbFootprint;

        private string category1;

        private string category2;

        private string category3;
        #endregion

        #region プロパティ
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference
        {
            get
            {
                return this.reference;
            }
            set
            {
                this.reference = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartNumber
        {
            get
            {
                return this.partNumber;
            }
            set
            {
                this.partNumber = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Manufacturer
        {
            get
            {
                return this.manufacturer;
            }
            set
            {
                this.manufacturer = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CategoryID
        {
            get
            {
                return this.categoryId;
            }
            set
            {
                this.categoryId = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note
        {
            get
            {
                return this.note;
            }
            set
            {
                this.note = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ccm2ExtAttributes ExtAttributes
        {
            get
            {
                return this.extAttributes;
            }
            set
            {
                this.extAttributes = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Ccm2Symbol> Symbols
        {
            get
            {
                return this.symbols;
            }
            set
            {
                this.symbols = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Ccm2Footprint> Footprints
        {
            get
            {
                return this.footprints;
            }
            set
            {
                this.footprints = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExportNet
        {
            get
            {
                return this.exportNet;
            }
            set
            {
                this.exportNet = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExportBom
        {
            get
            {
                return this.exportBom;
            }
            set
            {
                this.exportBom = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsUnannotateReference
        {
            get
            {
                return this.isUnannotateReference;
            }
            set
            {
                this.isUnannotateReference = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Chip1stopPartNumber
        {
            get
            {
                return this.chip1stopPartNumber;
            }
            set
            {
                this.chip1stopPartNumber = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DigikeyPartNumber
        {
            get
            {
                return this.digikeyPartNumber;
            }
            set
            {
                this.digikeyPartNumber = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RsComponentsPartNumber
        {
            get
            {
                return this.rsComponentsPartNumber;
            }
            set
            {
                this.rsComponentsPartNumber = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MouserPartNumber
        {
            get
            {
                return this.mouserPartNumber;
            }
            set
            {
                this.mouserPartNumber = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorestaffPartNumber
        {
            get
            {
                return this.corestaffPartNumber;
            }
            set
            {
                this.corestaffPartNumber = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ElectricalPartType
        {
            get
            {
                return this.electricalPartType;
            }
            set
            {
                this.electricalPartType = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MountType
        {
            get
            {
                return this.mountType;
            }
            set
            {
                this.mountType = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PcbFootprint
        {
            get
            {
                return this.pcbFootprint;
            }
            set
            {
                this.pcbFootprint = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category1
        {
            get
            {
                return this.category1;
            }
            set
            {
                this.category1 = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category2
        {
            get
            {
                return this.category2;
            }
            set
            {
                this.category2 = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category3
        {
            get
            {
                return this.category3;
            }
            set
            {
                this.category3 = value;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Ccm2PartLatest() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="latest">parameter1</param>
        /// <param name="peek_updated_at">parameter2</param>
        /// <param name="peek_category_updated_at">parameter3</param>
        public Ccm2PartLatest(PartLatest latest, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            // ID and ObjectID both take PartId, so for parts the two identifiers are always equal
            // after this constructor; latest itself must be non-null because it is dereferenced
            // here without a check.
            this.ID = latest.PartId;
            this.ObjectID = latest.PartId;
            this.HistoryID = latest.HistoryId;
            this.BaseObjectID = latest.BaseId;
            this.QID = latest.Qid;
            this.QidRev = latest.QidRev;
            // The numeric upload marker becomes a bool by comparison with zero: 0 gives false,
            // while 1 or any other non-zero value gives true.
            this.QidUploaded = latest.QidUploaded != 0;
            this.QidModifiedAt = latest.QidModifiedAt;
            // The null-conditional chain leaves ObjectStatus and the two status timestamps below
            // null when VaiableStatus or its Status is missing, instead of throwing.
            this.ObjectStatus = latest.VaiableStatus?.Status?.Name;
            this.StatusUpdatedAt = latest.VaiableStatus?.StatusUpdatedAt;
            this.ApprovalStatusUpdatedAt = latest.VaiableStatus?.ApprovalStatusUpdatedAt;
            this.Rev = latest.Rev;
            this.Name = latest.Name;
            this.CreatedUserID = latest.CreatedUserId;
            this.CreatedAt = latest.CreatedAt;
            this.UpdatedUserID = latest.UpdatedUserId;
            this.UpdatedAt = latest.UpdatedAt;
            this.DeletedAt = latest.DeletedAt;
            this.Reference = latest.Reference;
            this.PartNumber = latest.Partnumber;
            this.Manufacturer = latest.Manufacturer;
            this.CategoryID = latest.CategoryId;
            this.Value = latest.Value;
            this.Note = latest.Note;
            // A wrapper is created even when the source attributes are null; how that case is
            // handled is up to the Ccm2ExtAttributes constructor.
            this.ExtAttributes = new Ccm2ExtAttributes(latest.ExtAttributes);
            // Symbols is only allocated inside this check, so a null source list yields a null
            // Symbols property rather than an empty list.
            if (latest.Symbols != null)
            {
                this.Symbols = new List<Ccm2Symbol>();
                foreach (var item in latest.Symbols)
                {
                    // Each source symbol gets its own wrapper with the same two peek timestamps,
                    // preserving the source order.
                    this.Symbols.Add(new Ccm2Symbol(item, peek_updated_at, peek_category_updated_at));
                }
            }
            // Allocated before the null check, so unlike Symbols this property is an empty list,
            // never null, when the source has no footprints.
            this.Footprints = new List<Ccm2Footprint>();
            if (latest.Footprints != null)
            {
                foreach (var item in latest.Footprints)
                {
                    this.Footprints.Add(new Ccm2Footprint(item, peek_updated_at, peek_category_updated_at));
                }
            }
            this.ElectricalPartType = latest.ElectricalParttype;
            this.PcbFootprint = latest.PcbFootprint;
            // Like ExtAttributes, the approval request wrapper is always constructed whatever the
            // source value is.
            this.ApprovalRequests = new Ccm2ApprovalRequests(latest.ApprovalRequests);
            this.ExportNet = latest.ExportNet;
            this.DigikeyPartNumber = latest.DigikeyPartnumber;
            this.MouserPartNumber = latest.MouserPartnumber;
            // These assignments are independent of one another, so their order (Category3 before
            // Category2) has no effect on the result.
            this.Category1 = latest.Category1;
            this.Category3 = latest.Category3;
            this.Category2 = latest.Category2;
            this.CorestaffPartNumber = latest.CorestaffPartnumber;
            this.Chip1stopPartNumber = latest.Chip1stopPartnumber;
            this.ExportBom = latest.ExportBom;
            this.RsComponentsPartNumber = latest.RsComponentsPartnumber;
            this.MountType = latest.MountType;
            this.IsUnannotateReference = latest.IsUnannotateReference;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 標準属性ディクショナリからキーに一致する属性値を取得する
        /// </summary>
        /// <param name="key">parameter1</param>
        /// <returns></returns>
        public string GetStdAttributeValue(string key)
        {
            // The case labels must be compile-time constants and must all differ; a key matching
            // none of them falls through to the null return at the end.
            switch (key)
            {
                case Def.StrStdPrtId:
                    // ID and QID are converted with ToString, so this branch returns text even
                    // when the stored value is a number.
                    return this.ID.ToString();
                case Def.StrStdPrtQid:
                    return this.QID.ToString();
                case Def.StrStdPrtMf:
                    return this.Manufacturer;
                case Def.StrStdPrtPn:
                    return this.PartNumber;
                case Def.StrStdPrtRm:
                    return this.Note;
                case Def.StrStdPrtRc:
                    return this.Reference;
                case Def.StrStdPrtSst:
                    return this.ObjectStatus;
                case Def.StrStdPrtPv:
                    return this.Value;
                case Def.StrStdPrtCatId:
                    // Nullable ToString returns the number as text when a value is present and an
                    // empty string when it is null: CategoryID 42 gives "42", a missing category
                    // gives "", never null.
                    return this.CategoryID.ToString();
                case Def.StrStdPrtCat1:
                    return this.Category1;
                case Def.StrStdPrtCat2:
                    return this.Category2;
                case Def.StrStdPrtCat3:
                    return this.Category3;
            }
            // Null here means the key is not a standard attribute; callers cannot tell this apart
            // from a matching string property that is itself null.
            return null;
        }

        /// <summary>
        /// 必要条件属性ディクショナリからキーに一致する属性値を取得する
        /// </summary>
        /// <param name="key">parameter1</param>
        /// <returns></returns>
        public string GetNecessaryAttributeValue(string key)
        {
            // Maps the keys of the necessary-attribute dictionary to the distributor part numbers,
            // type, mount and footprint fields, and the three export flags; unknown keys return
            // null.
            switch (key)
            {
                case Def.StrNecPrtDigikey:
                    // The plain string branches pass the stored value through unchanged, so a null
                    // field returns null exactly as an unknown key does.
                    return this.DigikeyPartNumber;
                case Def.StrNecPrtMouser:
                    return this.MouserPartNumber;
                case Def.StrNecPrtCorestaff:
                    return this.CorestaffPartNumber;
                case Def.StrNecPrtChip1stop:
                    return this.Chip1stopPartNumber;
                case Def.StrNecPrtRsComponents:
                    return this.RsComponentsPartNumber;
                case Def.StrNecPrtElecType:
                    return this.ElectricalPartType;
                case Def.StrNecPrtMountType:
                    return this.MountType;
                case Def.StrNecPrtPcbFp:
                    return this.PcbFootprint;
                case Def.StrNecPrtExportNet:
                    // An empty flag is reported as Def.FALSE so callers get a definite value
                    // instead of an empty string; a set value such as a stored true string is
                    // returned as it is.
                    if (this.ExportNet.IsEmpty())
                    {
                        return Def.FALSE;
                    }
                    return ExportNet;
                case Def.StrNecPrtExportBom:
                    // Same defaulting as the net export flag: emptiness is decided by the IsEmpty
                    // extension, and Def.FALSE replaces the empty value.
                    if (this.ExportBom.IsEmpty())
                    {
                        return Def.FALSE;
                    }
                    return ExportBom;
                case Def.StrNecPrtUnannotate:
                    // The unannotate flag follows the same rule, so all three flag keys return
                    // Def.FALSE when nothing is stored.
                    if (this.IsUnannotateReference.IsEmpty())
                    {
                        return Def.FALSE;                        
                    }
                    return IsUnannotateReference;
            }
            // Reached only for keys that match none of the case labels above.
            return null;
        }
        #endregion
    }
}
