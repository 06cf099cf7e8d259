/*
 * Plain data classes that hold one product record and the smaller records it is built from.
 * ProductDetails is the root: its fields take PidVid id/value pairs, PriceBreak lists,
 * BasicProduct entries, a LimitedTaxonomy tree, an IsoSearchLocale and lists of MediaLinks,
 * AssociatedProduct and KitPart. Nearly every member is a bare get/set over a private field, with
 * no validation or copying. The only logic is LimitedTaxonomy.GetCategoryString, which flattens
 * the taxonomy tree into one line, and LimitedTaxonomy.ToString. ProductDetails also carries a
 * timestamp that can be reached only through the ISerializedAt interface.
 */
using Renrano.Soap.Interface;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    /// <summary>
    /// A node in a category tree: each node holds its own parameter/value pair, two counts and an
    /// optional list of child nodes. Nodes never link back to their parent, so any walk starts at
    /// the node it is called on and only goes downward.
    /// </summary>
    public class LimitedTaxonomy
    {
        /// <summary>
        /// Null until a caller assigns it, so readers must check for null. GetCategoryString looks
        /// only at element 0 of this list.
        /// </summary>
        private List<LimitedTaxonomy> children;
        /// <summary>
        /// Both counts are stored as given. Nothing here relates them to each other or to Children.
        /// </summary>
        private int productCount;
        private int newProductCount;
        private int parameterId;
        /// <summary>
        /// The value id is a string while ParameterId is an int. Convert between them explicitly
        /// when matching against other records.
        /// </summary>
        private string valueId;
        private string parameter;
        /// <summary>
        /// Backing field for Value, which is what ToString and GetCategoryString read.
        /// </summary>
        private string taxonomyValue;
        public List<LimitedTaxonomy> Children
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

        public int NewProductCount
        {
            get
            {
                return newProductCount;
            }
            set
            {
                newProductCount = value;
            }
        }

        public int ParameterId
        {
            get
            {
                return parameterId;
            }
            set
            {
                parameterId = value;
            }
        }

        public string ValueId
        {
            get
            {
                return valueId;
            }
            set
            {
                valueId = value;
            }
        }

        public string Parameter
        {
            get
            {
                return parameter;
            }
            set
            {
                parameter = value;
            }
        }

        public string Value
        {
            get
            {
                return taxonomyValue;
            }
            set
            {
                taxonomyValue = value;
            }
        }
        /// <summary>
        /// Walks from this node down the chain of first children and joins each node's Value into
        /// one line, padding the separator with a space on each side. A root "A" with first child
        /// "B" and grandchild "C" gives "A - B - C" with the default separator. With separator "/"
        /// it gives "A / B / C". Sibling branches after index 0 never appear in the result. Returns
        /// null if this node's Value is null and nothing below it has a value.
        /// </summary>
        public string GetCategoryString(string separator = "-")
        {
            // Caps the walk at 8 levels, so at most 8 values are joined. A chain of Children that
            // leads back to an earlier node still ends.
            int depth = 0;
            LimitedTaxonomy taxonomy = this;
            // While text is empty, the next value replaces it instead of being appended. If the
            // root's Value is null or empty, the result starts at the first non-empty descendant:
            // a null root with child "B" gives "B", not " - B".
            string text = string.Empty;
            while (depth < 8)
            {
                if (string.IsNullOrEmpty(text))
                {
                    text = taxonomy.Value;
                }
                else
                {
                    // Slots 0 to 4 build "text separator value" with spaces around the separator.
                    // string.Concat treats the three trailing null slots as empty strings, so they
                    // add nothing.
                    string[] array = new string[8]
                    {
                            text,
                            " ",
                            separator,
                            " ",
                            taxonomy.Value,
                            null,
                            null,
                            null
                    };
                    text = string.Concat(array);
                }
                // The walk stops at the first node with a null Children list, an empty list or a
                // null first element. The text built so far is returned, including the current
                // node's value.
                if (taxonomy.Children == null)
                {
                    return text;
                }
                if (!taxonomy.Children.Any())
                {
                    return text;
                }
                if (taxonomy.Children[0] == null)
                {
                    return text;
                }
                // Only the first child is followed. The other children are ignored.
                taxonomy = taxonomy.Children[0];
                depth++;
            }
            // Reached only after 8 values have been joined while the eighth node still has a
            // non-null first child. Deeper levels are dropped.
            return text;
        }
        /// <summary>
        /// Returns Value, or an empty string when Value is null, so string formatting of a node
        /// never yields null.
        /// </summary>
        public override string ToString()
        {
            string text = Value;
            if (text == null)
            {
                text = "";
            }
            return text;
        }
    }
    /// <summary>
    /// A parameter id and name with a list of ValuePair entries. The list is null until assigned,
    /// and nothing checks that entries are unique.
    /// </summary>
    public class LimitedParameter
    {
        private List<ValuePair> values;
        private int parameterId;
        private string parameter;
        public List<ValuePair> Values
        {
            get
            {
                return values;
            }
            set
            {
                values = value;
            }
        }

        public int ParameterId
        {
            get
            {
                return parameterId;
            }
            set
            {
                parameterId = value;
            }
        }

        public string Parameter
        {
            get
            {
                return parameter;
            }
            set
            {
                parameter = value;
            }
        }
    }
    /// <summary>
    /// Four independent strings. None of them is parsed or checked against any code list here.
    /// </summary>
    public class IsoSearchLocale
    {
        private string site;
        private string language;
        private string currency;
        private string shipToCountry;
        public string Site
        {
            get
            {
                return site;
            }
            set
            {
                site = value;
            }
        }

        public string Language
        {
            get
            {
                return language;
            }
            set
            {
                language = value;
            }
        }

        public string Currency
        {
            get
            {
                return currency;
            }
            set
            {
                currency = value;
            }
        }

        public string ShipToCountry
        {
            get
            {
                return shipToCountry;
            }
            set
            {
                shipToCountry = value;
            }
        }
    }
    /// <summary>
    /// An int parameter id, a string value id and the display text for both. ProductDetails uses
    /// this type for manufacturer, packaging, series and each entry of Parameters.
    /// </summary>
    public class PidVid
    {
        private int parameterId;
        private string valueId;
        private string parameter;
        /// <summary>
        /// Backing field for Value.
        /// </summary>
        private string vidValue;
        public int ParameterId
        {
            get
            {
                return parameterId;
            }
            set
            {
                parameterId = value;
            }
        }

        public string ValueId
        {
            get
            {
                return valueId;
            }
            set
            {
                valueId = value;
            }
        }

        public string Parameter
        {
            get
            {
                return parameter;
            }
            set
            {
                parameter = value;
            }
        }

        public string Value
        {
            get
            {
                return vidValue;
            }
            set
            {
                vidValue = value;
            }
        }
    }
    /// <summary>
    /// One tier of a price list, a quantity with a unit and a total price. The class does not
    /// compute or check any of its fields.
    /// </summary>
    public class PriceBreak
    {
        private int breakQuantity;
        /// <summary>
        /// Prices are stored as double, so amounts such as 0.1 are held as the nearest binary
        /// value. Compare them with a tolerance rather than with ==.
        /// </summary>
        private double unitPrice;
        /// <summary>
        /// Stored as given. Nothing here checks that it equals UnitPrice times BreakQuantity.
        /// </summary>
        private double totalPrice;
        public int BreakQuantity
        {
            get
            {
                return breakQuantity;
            }
            set
            {
                breakQuantity = value;
            }
        }

        public double UnitPrice
        {
            get
            {
                return unitPrice;
            }
            set
            {
                unitPrice = value;
            }
        }

        public double TotalPrice
        {
            get
            {
                return totalPrice;
            }
            set
            {
                totalPrice = value;
            }
        }
    }
    /// <summary>
    /// Holds a subset of the same fields as ProductDetails, under the same names and types.
    /// ProductDetails.AlternatePackaging holds a list of these. Nothing copies values between the
    /// two classes, so a change to one field set is not reflected in the other.
    /// </summary>
    public class BasicProduct
    {
        private string digiKeyPartNumber;
        private int quantityAvailable;
        private string manufacturerPartNumber;
        private PidVid manufacturer;
        private string productDescription;
        private PidVid packaging;
        private int minimumOrderQuantity;
        private bool nonStock;
        private int quantityOnOrder;
        private int manufacturerPublicQuantity;
        private double unitPrice;
        public string DigiKeyPartNumber
        {
            get
            {
                return digiKeyPartNumber;
            }
            set
            {
                digiKeyPartNumber = value;
            }
        }

        public int QuantityAvailable
        {
            get
            {
                return quantityAvailable;
            }
            set
            {
                quantityAvailable = value;
            }
        }

        public string ManufacturerPartNumber
        {
            get
            {
                return manufacturerPartNumber;
            }
            set
            {
                manufacturerPartNumber = value;
            }
        }

        public PidVid Manufacturer
        {
            get
            {
                return manufacturer;
            }
            set
            {
                manufacturer = value;
            }
        }

        public string ProductDescription
        {
            get
            {
                return productDescription;
            }
            set
            {
                productDescription = value;
            }
        }

        public PidVid Packaging
        {
            get
            {
                return packaging;
            }
            set
            {
                packaging = value;
            }
        }

        public int MinimumOrderQuantity
        {
            get
            {
                return minimumOrderQuantity;
            }
            set
            {
                minimumOrderQuantity = value;
            }
        }

        public bool NonStock
        {
            get
            {
                return nonStock;
            }
            set
            {
                nonStock = value;
            }
        }

        public int QuantityOnOrder
        {
            get
            {
                return quantityOnOrder;
            }
            set
            {
                quantityOnOrder = value;
            }
        }

        public int ManufacturerPublicQuantity
        {
            get
            {
                return manufacturerPublicQuantity;
            }
            set
            {
                manufacturerPublicQuantity = value;
            }
        }

        public double UnitPrice
        {
            get
            {
                return unitPrice;
            }
            set
            {
                unitPrice = value;
            }
        }
    }
    /// <summary>
    /// A string id with its display text. LimitedParameter.Values holds a list of these.
    /// </summary>
    public class ValuePair
    {
        private string valueId;
        /// <summary>
        /// Backing field for Value.
        /// </summary>
        private string pairValue;
        public string ValueId
        {
            get
            {
                return valueId;
            }
            set
            {
                valueId = value;
            }
        }

        public string Value
        {
            get
            {
                return pairValue;
            }
            set
            {
                pairValue = value;
            }
        }
    }
    /// <summary>
    /// The full product record. Reference-type fields start null and value-type fields start at
    /// their defaults (0, false), and nothing here fills them in. Every list and nested object must
    /// be null-checked before use. Its only behaviour beyond storage is the explicit ISerializedAt
    /// timestamp at the end.
    /// </summary>
    public class ProductDetails : ISerializedAt
    {
        private string digiKeyPartNumber;
        private int quantityAvailable;
        private string manufacturerPartNumber;
        private PidVid manufacturer;
        private string productDescription;
        private string detailedDescription;
        private PidVid packaging;
        private int minimumOrderQuantity;
        private bool nonStock;
        private int quantityOnOrder;
        private int manufacturerPublicQuantity;
        private double unitPrice;
        /// <summary>
        /// The two price lists are separate. Nothing here orders them by BreakQuantity or derives
        /// one from the other or from UnitPrice.
        /// </summary>
        private List<PriceBreak> standardPricing;
        private List<PriceBreak> myPricing;
        private double additionalValueFee;
        private string tariffDescription;
        private string productUrl;
        /// <summary>
        /// Kept as a string with no parsing, so any date format or empty text is stored unchanged.
        /// </summary>
        private string dateLastBuyChance;
        private PidVid series;
        private string manufacturerPageUrl;
        private bool obsolete;
        /// <summary>
        /// A string, not a number. Parse it before doing arithmetic.
        /// </summary>
        private string manufacturerLeadWeeks;
        private string productStatus;
        private int standardPackage;
        /// <summary>
        /// This list and the media strings that follow are set independently. Nothing links
        /// PrimaryDatasheet, PrimaryPhoto or PrimaryVideo to an entry here.
        /// </summary>
        private List<MediaLinks> mediaLinks;
        private string primaryDatasheet;
        private string primaryPhoto;
        private string primaryVideo;
        private string roHSStatus;
        private string leadStatus;
        /// <summary>
        /// The same PidVid shape is used for single values such as Manufacturer and for this list
        /// of name/value pairs.
        /// </summary>
        private List<PidVid> parameters;
        /// <summary>
        /// Five lists here share the element type AssociatedProduct, and KitContents uses KitPart.
        /// Each list is independent and null until assigned.
        /// </summary>
        private List<AssociatedProduct> kits;
        private List<KitPart> kitContents;
        private List<AssociatedProduct> matingProducts;
        private List<AssociatedProduct> associatedProducts;
        private List<AssociatedProduct> forUseWithProducts;
        private List<AssociatedProduct> rohsSubs;
        private List<AssociatedProduct> suggestedSubs;
        /// <summary>
        /// Holds BasicProduct entries rather than ProductDetails, so these entries carry none of
        /// the pricing, media or taxonomy fields.
        /// </summary>
        private List<BasicProduct> alternatePackaging;
        private bool footprint;
        private string reachStatus;
        private string exportControlClassNumber;
        private string htsusCode;
        /// <summary>
        /// The root of a LimitedTaxonomy tree. Call GetCategoryString on it for a flattened
        /// category line, after checking that it is not null.
        /// </summary>
        private LimitedTaxonomy limitedTaxonomy;
        private IsoSearchLocale searchLocaleUsed;
        /// <summary>
        /// Stays at default(DateTime), which is DateTime.MinValue, until something assigns it
        /// through the interface. Nothing in this class sets it.
        /// </summary>
        private System.DateTime serializedAt;
        public string DigiKeyPartNumber
        {
            get
            {
                return digiKeyPartNumber;
            }
            set
            {
                digiKeyPartNumber = value;
            }
        }

        public int QuantityAvailable
        {
            get
            {
                return quantityAvailable;
            }
            set
            {
                quantityAvailable = value;
            }
        }

        public string ManufacturerPartNumber
        {
            get
            {
                return manufacturerPartNumber;
            }
            set
            {
                manufacturerPartNumber = value;
            }
        }

        public PidVid Manufacturer
        {
            get
            {
                return manufacturer;
            }
            set
            {
                manufacturer = value;
            }
        }

        public string ProductDescription
        {
            get
            {
                return productDescription;
            }
            set
            {
                productDescription = value;
            }
        }

        public string DetailedDescription
        {
            get
            {
                return detailedDescription;
            }
            set
            {
                detailedDescription = value;
            }
        }

        public PidVid Packaging
        {
            get
            {
                return packaging;
            }
            set
            {
                packaging = value;
            }
        }

        public int MinimumOrderQuantity
        {
            get
            {
                return minimumOrderQuantity;
            }
            set
            {
                minimumOrderQuantity = value;
            }
        }

        public bool NonStock
        {
            get
            {
                return nonStock;
            }
            set
            {
                nonStock = value;
            }
        }

        public int QuantityOnOrder
        {
            get
            {
                return quantityOnOrder;
            }
            set
            {
                quantityOnOrder = value;
            }
        }

        public int ManufacturerPublicQuantity
        {
            get
            {
                return manufacturerPublicQuantity;
            }
            set
            {
                manufacturerPublicQuantity = value;
            }
        }

        public double UnitPrice
        {
            get
            {
                return unitPrice;
            }
            set
            {
                unitPrice = value;
            }
        }

        public List<PriceBreak> StandardPricing
        {
            get
            {
                return standardPricing;
            }
            set
            {
                standardPricing = value;
            }
        }

        public List<PriceBreak> MyPricing
        {
            get
            {
                return myPricing;
            }
            set
            {
                myPricing = value;
            }
        }

        public double AdditionalValueFee
        {
            get
            {
                return additionalValueFee;
            }
            set
            {
                additionalValueFee = value;
            }
        }

        public string TariffDescription
        {
            get
            {
                return tariffDescription;
            }
            set
            {
                tariffDescription = value;
            }
        }

        public string ProductUrl
        {
            get
            {
                return productUrl;
            }
            set
            {
                productUrl = value;
            }
        }

        public string DateLastBuyChance
        {
            get
            {
                return dateLastBuyChance;
            }
            set
            {
                dateLastBuyChance = value;
            }
        }

        public PidVid Series
        {
            get
            {
                return series;
            }
            set
            {
                series = value;
            }
        }

        public string ManufacturerPageUrl
        {
            get
            {
                return manufacturerPageUrl;
            }
            set
            {
                manufacturerPageUrl = value;
            }
        }

        public bool Obsolete
        {
            get
            {
                return obsolete;
            }
            set
            {
                obsolete = value;
            }
        }

        public string ManufacturerLeadWeeks
        {
            get
            {
                return manufacturerLeadWeeks;
            }
            set
            {
                manufacturerLeadWeeks = value;
            }
        }

        public string ProductStatus
        {
            get
            {
                return productStatus;
            }
            set
            {
                productStatus = value;
            }
        }

        public int StandardPackage
        {
            get
            {
                return standardPackage;
            }
            set
            {
                standardPackage = value;
            }
        }

        public List<MediaLinks> MediaLinks
        {
            get
            {
                return mediaLinks;
            }
            set
            {
                mediaLinks = value;
            }
        }

        public string PrimaryDatasheet
        {
            get
            {
                return primaryDatasheet;
            }
            set
            {
                primaryDatasheet = value;
            }
        }

        public string PrimaryPhoto
        {
            get
            {
                return primaryPhoto;
            }
            set
            {
                primaryPhoto = value;
            }
        }

        public string PrimaryVideo
        {
            get
            {
                return primaryVideo;
            }
            set
            {
                primaryVideo = value;
            }
        }

        public string RoHSStatus
        {
            get
            {
                return roHSStatus;
            }
            set
            {
                roHSStatus = value;
            }
        }

        public string LeadStatus
        {
            get
            {
                return leadStatus;
            }
            set
            {
                leadStatus = value;
            }
        }

        public List<PidVid> Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public List<AssociatedProduct> Kits
        {
            get
            {
                return kits;
            }
            set
            {
                kits = value;
            }
        }

        public List<KitPart> KitContents
        {
            get
            {
                return kitContents;
            }
            set
            {
                kitContents = value;
            }
        }

        public List<AssociatedProduct> MatingProducts
        {
            get
            {
                return matingProducts;
            }
            set
            {
                matingProducts = value;
            }
        }

        public List<AssociatedProduct> AssociatedProducts
        {
            get
            {
                return associatedProducts;
            }
            set
            {
                associatedProducts = value;
            }
        }

        public List<AssociatedProduct> ForUseWithProducts
        {
            get
            {
                return forUseWithProducts;
            }
            set
            {
                forUseWithProducts = value;
            }
        }

        public List<AssociatedProduct> RohsSubs
        {
            get
            {
                return rohsSubs;
            }
            set
            {
                rohsSubs = value;
            }
        }

        public List<AssociatedProduct> SuggestedSubs
        {
            get
            {
                return suggestedSubs;
            }
            set
            {
                suggestedSubs = value;
            }
        }

        public List<BasicProduct> AlternatePackaging
        {
            get
            {
                return alternatePackaging;
            }
            set
            {
                alternatePackaging = value;
            }
        }

        public bool Footprint
        {
            get
            {
                return footprint;
            }
            set
            {
                footprint = value;
            }
        }

        public string ReachStatus
        {
            get
            {
                return reachStatus;
            }
            set
            {
                reachStatus = value;
            }
        }

        public string ExportControlClassNumber
        {
            get
            {
                return exportControlClassNumber;
            }
            set
            {
                exportControlClassNumber = value;
            }
        }

        public string HTSUSCode
        {
            get
            {
                return htsusCode;
            }
            set
            {
                htsusCode = value;
            }
        }

        /// <summary>
        /// The property has the same name as its type. C# resolves the name by context, so inside
        /// this class a bare LimitedTaxonomy in an expression refers to this property.
        /// </summary>
        public LimitedTaxonomy LimitedTaxonomy
        {
            get
            {
                return limitedTaxonomy;
            }
            set
            {
                limitedTaxonomy = value;
            }
        }

        public IsoSearchLocale SearchLocaleUsed
        {
            get
            {
                return searchLocaleUsed;
            }
            set
            {
                searchLocaleUsed = value;
            }
        }

        /// <summary>
        /// Implemented explicitly, so the timestamp is reachable only through an ISerializedAt
        /// reference and not as a public property of ProductDetails. IgnoreDataMember makes
        /// serializers that honour that attribute skip it.
        /// </summary>
        [IgnoreDataMember]
        System.DateTime ISerializedAt.SerializedAt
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
}
