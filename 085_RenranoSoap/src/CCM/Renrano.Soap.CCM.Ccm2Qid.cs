/*
 * Holds one persisted mapping between a numeric ID of a given ObjectType and its string QID, with
 * optional timestamps for the object and for its parts, symbols and footprints. Every property is
 * a DataMember, so a data contract serializer reads and writes it even though the members are
 * internal; the copy constructor yields a separate instance.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM;

[DataContract(Name = "Ccm2Qid", Namespace = "http://schema.vendor.example/2011")]
internal sealed class Ccm2Qid
{
    private int? id_;
    private string qid_;
    private ObjectType type_;
    private DateTime? updated_at_;
    private DateTime? parts_updated_at_;
    private DateTime? symbols_updated_at_;
    private DateTime? footprints_updated_at_;

    [DataMember]
    internal int? ID { get => id_; set => id_ = value; }
    [DataMember]
    internal string QID { get => qid_; set => qid_ = value; }
    [DataMember]
    internal ObjectType Type { get => type_; set => type_ = value; }
    [DataMember]
    internal DateTime? UpdatedAt { get => updated_at_; set => updated_at_ = value; }
    [DataMember]
    internal DateTime? PartsUpdatedAt { get => parts_updated_at_; set => parts_updated_at_ = value; }
    [DataMember]
    internal DateTime? SymbolsUpdatedAt { get => symbols_updated_at_; set => symbols_updated_at_ = value; }
    [DataMember]
    internal DateTime? FootprintsUpdatedAt { get => footprints_updated_at_; set => footprints_updated_at_ = value; }

    internal Ccm2Qid()
    {
    }

    /// <summary>
    /// Copies all seven properties, so the new instance matches q field for field.
    /// </summary>
    internal Ccm2Qid(Ccm2Qid q)
    {
        ID = q.ID;
        PartsUpdatedAt = q.PartsUpdatedAt;
        SymbolsUpdatedAt = q.SymbolsUpdatedAt;
        FootprintsUpdatedAt = q.FootprintsUpdatedAt;
        QID = q.QID;
        Type = q.Type;
        UpdatedAt = q.UpdatedAt;
    }
}
