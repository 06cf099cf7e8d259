/*
 * Defines the JSON shape of each kind of usage-log entry. Every entry carries a timestamp and a
 * signature from BaseLog, and each subclass adds the fields of one kind of event. ToJson
 * serializes by the runtime type, so a call made through a BaseLog reference still writes the
 * subclass's fields, under the key names given in each DataMember attribute.
 */
using System;
using System.Runtime.Serialization;
using Utf8Json;

namespace Renrano.Utility.Log.Formats
{
    public class BaseLog
    {
        [DataMember(Name = "timestamp")]
        public DateTime Timestamp { get; set; }

        [DataMember(Name = "sig")]
        public string? Signature { get; set; }

        /// <summary>
        /// Passing GetType() rather than a fixed type is what lets the subclasses work without
        /// overriding this. An entry held as BaseLog still serializes as, for example,
        /// SearchByKeywordLog.
        /// </summary>
        public virtual string ToJson()
        {
            return JsonSerializer.NonGeneric.ToJsonString(GetType(), this);
        }
    }

    public class DistributorBomLog : BaseLog
    {
        [DataMember(Name = "distributor")]
        public string? Distributor { get; set; }

        /// <summary>
        /// Returns true only for a non-null value. Being a method and not a property, it is not
        /// itself written out as a JSON key.
        /// </summary>
        public bool ShouldSerializeDistributor() => Distributor != null;
    }


    public class UseShareObjectLog : BaseLog
    {
        [DataMember(Name = "id")]
        public string? ID { get; set; }

        [DataMember(Name = "type")]
        public string? Type { get; set; }

        [DataMember(Name = "name")]
        public string? Name { get; set; }

        [DataMember(Name = "manufacturer")]
        public string? Manufacturer { get; set; }

        [DataMember(Name = "manufacturerpartnumber")]
        public string? ManufacturerPartNumber { get; set; }

        [DataMember(Name = "description")]
        public string? Description { get; set; }

        /// <summary>
        /// Nullable so that a missing pin count can be told apart from a count of 0.
        /// ShouldSerializePinCount therefore tests HasValue, where the string members compare to
        /// null.
        /// </summary>
        [DataMember(Name = "pincount")]
        public int? PinCount { get; set; }

        public bool ShouldSerializeID() => ID != null;
        public bool ShouldSerializeType() => Type != null;
        public bool ShouldSerializeName() => Name != null;
        public bool ShouldSerializeManufacturer() => Manufacturer != null;
        public bool ShouldSerializeManufacturerPartNumber() => ManufacturerPartNumber != null;
        public bool ShouldSerializeDescription() => Description != null;
        public bool ShouldSerializePinCount() => PinCount.HasValue;
    }

    /// <summary>
    /// Holds one optional keyword on top of the timestamp and signature that every entry has.
    /// </summary>
    public class SearchShareByKeywordLog : BaseLog
    {
        [DataMember(Name = "keyword")]
        public string? Keyword { get; set; }


        public bool ShouldSerializeKeyword() => Keyword != null;
    }

    public class SearchByKeywordLog : BaseLog
    {
        [DataMember(Name = "distributor")]
        public string? Distributor { get; set; }

        [DataMember(Name = "keyword")]
        public string? Keyword { get; set; }

        [DataMember(Name = "category")]
        public string? Category { get; set; }

        [DataMember(Name = "filter")]
        public string? Filter { get; set; }

        public bool ShouldSerializeDistributor() => Distributor != null;
        public bool ShouldSerializeKeyword() => Keyword != null;
        public bool ShouldSerializeCategory() => Category != null;
        public bool ShouldSerializeFilter() => Filter != null;
    }

    public class SearchByPartNumberLog : BaseLog
    {
        [DataMember(Name = "distributor")]
        public string? Distributor { get; set; }

        [DataMember(Name = "partnumber")]
        public string? PartNumber { get; set; }

        [DataMember(Name = "manufacturer")]
        public string? Manufacturer { get; set; }

        [DataMember(Name = "manufacturerpartnumber")]
        public string? ManufacturerPartNumber { get; set; }

        public bool ShouldSerializeDistributor() => Distributor != null;
        public bool ShouldSerializePartNumber() => PartNumber != null;
        public bool ShouldSerializeManufacturer() => Manufacturer != null;
        public bool ShouldSerializeManufacturerPartNumber() => ManufacturerPartNumber != null;
    }
}
