/*
 * Holds the result of a single-product query: a GetProductResp wraps one Product together with a
 * timestamp that only serialization-aware callers can see. Product carries descriptive text
 * fields, a nested summary, a list of calibrated variants and a NotSetProperty bag for extra keys.
 * IsEmpty lets callers tell whether anything at all was filled in.
 */
using Renrano.Soap.CCM;
using Renrano.Soap.Interface;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Soap.RS
{
    public class GetProductResp : ISerializedAt
    {
        Product _product;
        DateTime serializedAt;

        public Product Product { get => _product; set => _product = value; }
        /// <summary>
        /// Implemented explicitly, so the timestamp can be read only through an ISerializedAt
        /// reference; the two attributes keep it out of both DataContract and XmlSerializer output.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        DateTime ISerializedAt.SerializedAt { get => serializedAt; set => serializedAt = value; }
        /// <summary>
        /// Created with the object, so callers can add entries without checking for null first.
        /// </summary>
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
    }

    public class Product
    {
        ProductSummary productSummary;
        string rOHS;
        string introductionDate;
        string packagingVariant;
        string countryOfOriginCode;
        List<CalibratedProduct> calibratedProductCollection;

        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
        public ProductSummary ProductSummary { get => productSummary; set => productSummary = value; }
        public string ROHS { get => rOHS; set => rOHS = value; }
        public string IntroductionDate { get => introductionDate; set => introductionDate = value; }
        public string PackagingVariant { get => packagingVariant; set => packagingVariant = value; }
        public string CountryOfOriginCode { get => countryOfOriginCode; set => countryOfOriginCode = value; }

        public List<CalibratedProduct> CalibratedProductCollection { get => calibratedProductCollection; set => calibratedProductCollection = value; }

        /// <summary>
        /// Returns false at the first populated member, checked in the order below, and an empty
        /// string counts as unset just like null. For example, ROHS = "" with every other member
        /// null and no extra keys gives true.
        /// </summary>
        public bool IsEmpty 
        {
            get
            {
                if (ProductSummary is not null)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(ROHS))
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(IntroductionDate))
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(PackagingVariant))
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(CountryOfOriginCode))
                {
                    return false;
                }
                // Any extra key, even one holding a null value, makes the product non-empty.
                if (NotSetProperty.Any())
                {
                    return false;
                }
                return true;
            }
        }
    }
}
