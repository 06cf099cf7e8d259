/*
 * Defines the result shape for a product summary query: optional paging, a list of records that
 * each pair a product number with a ProductSummary, and unmapped keys kept in NotSetProperty
 * dictionaries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Soap.Interface;

namespace Renrano.Soap.RS
{
    public class GetProductSummariesResp : ISerializedAt
    {
        public Paging Paging { get; set; }

        /// <summary>
        /// Hidden from data-contract and XML serialization; it can be reached only through the
        /// ISerializedAt interface.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        System.DateTime ISerializedAt.SerializedAt { get; set; }

        public List<ProductSummaryRecord> ProductSummaryRecordCollection = new List<ProductSummaryRecord>();

        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();

        /// <summary>
        /// Returns the first record's summary, or null when the list is empty or the first record
        /// has no summary.
        /// </summary>
        public ProductSummary GetProductSummary()
        {
            if (!ProductSummaryRecordCollection.Any()) return null;
            var record = ProductSummaryRecordCollection.FirstOrDefault();
            return record?.ProductSummary;
        }
    }

    public class ProductSummaryRecord
    {
        public string ProductNumber { get; set; }
        public ProductSummary ProductSummary { get; set; }
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();

        public bool IsEmpty
        {
            get
            {
                // A record counts as empty only when it has no product number, no summary object
                // and no unmapped keys.
                return string.IsNullOrEmpty(ProductNumber) &&
                       ProductSummary is null &&
                       !NotSetProperty.Any();
            }
        }
    }

    public class ProductSummary
    {
        public string Brand { get; set; }
        public string MPN { get; set; }
        public string LongDescription { get; set; }
        public string LifecycleStatus { get; set; }
        public string Equivalent { get; set; }
        public PrimaryImage PrimaryImage { get; set; }
        
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
    }
}
