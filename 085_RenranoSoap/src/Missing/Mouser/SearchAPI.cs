/*
 * Plain property bags shaped like the Mouser search service's JSON bodies. A keyword or part
 * request is placed inside its root object, whose single property supplies the outer member name.
 * A reply is read into SearchResponseRoot, which carries an Errors list beside SearchResults. No
 * class holds logic, and any member absent from a reply keeps its default of null, 0 or false.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Soap.Mouser.SearchAPI
{
    // The request and reply bodies of the Mouser search service (JSON), with the members that
    // MouserAPI and the part dialogs use.

    public class SearchByKeywordRequestRoot
    {
        public SearchByKeywordRequest SearchByKeywordRequest { get; set; }
    }

    public class SearchByKeywordRequest
    {
        /// <summary>
        /// The lower-case names are kept as written because a serializer with default naming writes
        /// property names unchanged, so renaming one changes the member that is sent.
        /// </summary>
        public string keyword { get; set; }
        public int records { get; set; }
        public int startingRecord { get; set; }
        public string searchOptions { get; set; }
    }

    public class SearchByPartRequestRoot
    {
        public SearchByPartRequest SearchByPartRequest { get; set; }
    }

    public class SearchByPartRequest
    {
        public string mouserPartNumber { get; set; }
        public string partSearchOptions { get; set; }
    }

    public class SearchResponseRoot
    {
        public List<ErrorEntity> Errors { get; set; }
        public SearchResponse SearchResults { get; set; }
    }

    public class ErrorEntity
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class SearchResponse
    {
        public int NumberOfResult { get; set; }
        public List<MouserPart> Parts { get; set; }
    }

    /// <summary>
    /// One part of a reply; kept in the Mouser cache under its Mouser part number.
    /// </summary>
    public class MouserPart : Interface.ISerializedAt
    {
        /// <summary>
        /// Implemented explicitly and excluded from XML and data-contract serialization, so the
        /// cache time is reachable only through ISerializedAt and is never written out with the
        /// part.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        DateTime Interface.ISerializedAt.SerializedAt { get; set; }

        public string Availability { get; set; }
        public string Category { get; set; }
        public string DataSheetUrl { get; set; }
        public string Description { get; set; }
        public string ImagePath { get; set; }
        public string LeadTime { get; set; }
        public string LifecycleStatus { get; set; }
        public string Manufacturer { get; set; }
        public string ManufacturerPartNumber { get; set; }
        /// <summary>
        /// Min, Mult and the price-break Price are kept as strings, so a caller must parse them
        /// before doing any arithmetic.
        /// </summary>
        public string Min { get; set; }
        public string MouserPartNumber { get; set; }
        public string Mult { get; set; }
        public List<Pricebreak> PriceBreaks { get; set; }
        public string ProductDetailUrl { get; set; }
        public string ROHSStatus { get; set; }
        public bool Reeling { get; set; }
        public string SuggestedReplacement { get; set; }
        public List<ProductAttribute> ProductAttributes { get; set; }
    }

    public class ProductAttribute
    {
        public string AttributeName { get; set; }
        public string AttributeValue { get; set; }
    }

    public class Pricebreak
    {
        public int Quantity { get; set; }
        public string Price { get; set; }
        public string Currency { get; set; }
    }
}
