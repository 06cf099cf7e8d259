/*
 * Defines plain data classes for product, media, pricing, error and category results. Each value
 * sits in a private field behind a get/set property with no checks or conversion. The classes nest
 * by reference: KitPart holds an AssociatedProduct, ApiErrorResponse holds a list of
 * ApiValidationError, and CategoriesResponse holds a list of Category, each of which roots a tree
 * of Child nodes. Whatever fills the properties decides their values; unset numbers stay 0, unset
 * bools false, and unset references and lists null. Only CategoriesResponse has extra state: a
 * timestamp reached through ISerializedAt and excluded from serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Soap.Interface;

namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    /// <summary>
    /// Holds one media entry as five independent strings. None is required, so any may be null, and
    /// nothing here checks that Url or the photo and thumbnail strings are well-formed.
    /// </summary>
    public class MediaLinks
    {
        private string mediaType;
        private string title;
        private string smallPhoto;
        private string thumbnail;
        private string url;

        public string MediaType
        {
            get { return mediaType; }
            set { mediaType = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string SmallPhoto
        {
            get { return smallPhoto; }
            set { smallPhoto = value; }
        }

        public string Thumbnail
        {
            get { return thumbnail; }
            set { thumbnail = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }
    }

    /// <summary>
    /// Describes one product with stock, order and price figures. Manufacturer and Packaging are
    /// PidVid objects rather than strings, so reading anything from them needs a null check when
    /// those parts were not filled.
    /// </summary>
    public class AssociatedProduct
    {
        private string digiKeyPartNumber;
        private int quantityAvailable;
        private string manufacturerPartNumber;
        private PidVid manufacturer;
        private string productDescription;
        private PidVid packaging;
        private int minimumOrderQuantity;
        /// <summary>
        /// Defaults to false when never set, so a missing value reads the same as an explicit
        /// false.
        /// </summary>
        private bool nonStock;
        private int quantityOnOrder;
        private int manufacturerPublicQuantity;
        /// <summary>
        /// Stored as binary floating point, so adding or multiplying prices can show small rounding
        /// drift, for example 0.1 + 0.2 giving 0.30000000000000004.
        /// </summary>
        private double unitPrice;
        private string productUrl;

        public string DigiKeyPartNumber
        {
            get { return digiKeyPartNumber; }
            set { digiKeyPartNumber = value; }
        }

        public int QuantityAvailable
        {
            get { return quantityAvailable; }
            set { quantityAvailable = value; }
        }

        public string ManufacturerPartNumber
        {
            get { return manufacturerPartNumber; }
            set { manufacturerPartNumber = value; }
        }

        public PidVid Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        public string ProductDescription
        {
            get { return productDescription; }
            set { productDescription = value; }
        }

        public PidVid Packaging
        {
            get { return packaging; }
            set { packaging = value; }
        }

        public int MinimumOrderQuantity
        {
            get { return minimumOrderQuantity; }
            set { minimumOrderQuantity = value; }
        }

        public bool NonStock
        {
            get { return nonStock; }
            set { nonStock = value; }
        }

        public int QuantityOnOrder
        {
            get { return quantityOnOrder; }
            set { quantityOnOrder = value; }
        }

        public int ManufacturerPublicQuantity
        {
            get { return manufacturerPublicQuantity; }
            set { manufacturerPublicQuantity = value; }
        }

        public double UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        public string ProductUrl
        {
            get { return productUrl; }
            set { productUrl = value; }
        }
    }

    /// <summary>
    /// Pairs a product with a quantity inside a kit. AssociatedProduct stays null until assigned,
    /// so code reading its fields must check it first.
    /// </summary>
    public class KitPart
    {
        private AssociatedProduct associatedProduct;
        private int kitPartQuantity;

        public AssociatedProduct AssociatedProduct
        {
            get { return associatedProduct; }
            set { associatedProduct = value; }
        }

        public int KitPartQuantity
        {
            get { return kitPartQuantity; }
            set { kitPartQuantity = value; }
        }
    }

    /// <summary>
    /// Holds the pricing figures as given. ExtendedPrice is not derived from UnitPrice,
    /// RequestedQuantity and ReelingFee, so changing one leaves the others as they were.
    /// </summary>
    public class DigiReelPricing
    {
        private double reelingFee;
        private double unitPrice;
        private double extendedPrice;
        private int requestedQuantity;
        /// <summary>
        /// IsoSearchLocale is kept as an object reference and is null unless assigned.
        /// </summary>
        private IsoSearchLocale searchLocaleUsed;

        public double ReelingFee
        {
            get { return reelingFee; }
            set { reelingFee = value; }
        }

        public double UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        public double ExtendedPrice
        {
            get { return extendedPrice; }
            set { extendedPrice = value; }
        }

        public int RequestedQuantity
        {
            get { return requestedQuantity; }
            set { requestedQuantity = value; }
        }

        public IsoSearchLocale SearchLocaleUsed
        {
            get { return searchLocaleUsed; }
            set { searchLocaleUsed = value; }
        }
    }

    /// <summary>
    /// Carries the details of a failed call. StatusCode reads 0 when never set. ValidationErrors is
    /// null rather than empty when no list was given, so loops over it need a null check.
    /// </summary>
    public class ApiErrorResponse
    {
        private string errorResponseVersion;
        private int statusCode;
        private string errorMessage;
        private string errorDetails;
        private string requestId;
        private List<ApiValidationError> validationErrors;

        public string ErrorResponseVersion
        {
            get { return errorResponseVersion; }
            set { errorResponseVersion = value; }
        }

        public int StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public string ErrorDetails
        {
            get { return errorDetails; }
            set { errorDetails = value; }
        }

        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        public List<ApiValidationError> ValidationErrors
        {
            get { return validationErrors; }
            set { validationErrors = value; }
        }
    }

    /// <summary>
    /// Pairs the name of an input field with the message about it. Neither string is checked, and
    /// either may be null.
    /// </summary>
    public class ApiValidationError
    {
        private string field;
        private string message;

        public string Field
        {
            get
            {
                return field;
            }
            set
            {
                field = value;
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
    }

    /// <summary>
    /// Implements ISerializedAt explicitly, so SerializedAt is not a public member of the class. It
    /// can only be read or set through the interface, as in ((ISerializedAt)response).SerializedAt
    /// = DateTime.Now.
    /// </summary>
    public class CategoriesResponse : ISerializedAt
    {
        private int productCount;
        private List<Category> categories;
        /// <summary>
        /// Holds DateTime.MinValue until something assigns it through the interface.
        /// </summary>
        private DateTime serializedAt;
        public int ProductCount
        {
            get
            {
                return productCount;
            }
            set
            {
                productCount = value;
            }
        }

        public List<Category> Categories
        {
            get
            {
                return categories;
            }
            set
            {
                categories = value;
            }
        }

        /// <summary>
        /// IgnoreDataMember tells serializers that honor System.Runtime.Serialization attributes to
        /// skip this timestamp, so it stays local state and never appears in the serialized data.
        /// </summary>
        [IgnoreDataMember]
        DateTime ISerializedAt.SerializedAt
        {
            get
            {
                return serializedAt;
            }
            set
            {
                serializedAt = value;
            }
        }
    }

    /// <summary>
    /// Top-level node of the category tree. It has the same five properties as Child but is a
    /// separate type, so code walking the tree handles the first level as Category and every deeper
    /// level as Child.
    /// </summary>
    public class Category
    {
        private int categoryId;
        /// <summary>
        /// Nothing checks that this value matches the CategoryId of any other node.
        /// </summary>
        private int parentId;
        private string name;
        private int productCount;
        /// <summary>
        /// Null unless assigned, so a walk over the tree must treat null and an empty list alike as
        /// "no children".
        /// </summary>
        private List<Child> children;
        public int CategoryId
        {
            get
            {
                return categoryId;
            }
            set
            {
                categoryId = value;
            }
        }

        public int ParentId
        {
            get
            {
                return parentId;
            }
            set
            {
                parentId = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public int ProductCount
        {
            get
            {
                return productCount;
            }
            set
            {
                productCount = value;
            }
        }

        public List<Child> Children
        {
            get
            {
                return children;
            }
            set
            {
                children = value;
            }
        }

        /// <summary>
        /// Returns Name, or the empty string when Name is null, so list displays and string
        /// concatenation never see null. A category named "Capacitors" shows as "Capacitors"; an
        /// unnamed one shows as "".
        /// </summary>
        public override string ToString()
        {
            return Name ?? "";
        }
    }

    /// <summary>
    /// Nested category node whose Children list holds more Child objects. The depth of the tree
    /// therefore comes only from the data, and a recursive walk stops at a null or empty Children
    /// list.
    /// </summary>
    public class Child
    {
        private int categoryId;
        private int parentId;
        private string name;
        private int productCount;
        /// <summary>
        /// Same element type as the enclosing class, which is what allows nesting to any depth.
        /// </summary>
        private List<Child> children;
        public int CategoryId
        {
            get
            {
                return categoryId;
            }
            set
            {
                categoryId = value;
            }
        }

        public int ParentId
        {
            get
            {
                return parentId;
            }
            set
            {
                parentId = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public int ProductCount
        {
            get
            {
                return productCount;
            }
            set
            {
                productCount = value;
            }
        }

        public List<Child> Children
        {
            get
            {
                return children;
            }
            set
            {
                children = value;
            }
        }

        /// <summary>
        /// Same rule as Category: a null Name gives "", so a node can be shown before its name is
        /// filled.
        /// </summary>
        public override string ToString()
        {
            return Name ?? "";
        }
    }
}
