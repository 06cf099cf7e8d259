/*
 * Gathers the JSON member names used to read RS stock and attribute replies. A name with an
 * underscore belongs to an element of the collection named by its prefix constant.
 */
namespace Renrano.Soap.RS
{
    /// <summary>
    /// Member names of the stock and attribute replies of the RS Components product service.
    /// </summary>
    internal static class ResponseJsonNameMapping
    {
        /// <summary>
        /// Each value must match the member spelling in the reply, and const values are compiled
        /// into every use.
        /// </summary>
        internal const string ProductStockCollection = "productStocks";
        internal const string ProductStock_ProductNumber = "productNumber";
        internal const string ProductStock_Quantity = "quantity";
        internal const string ProductStock_CountryCode = "countryCode";
        internal const string ProductStock_EarliestAvailabilityDate = "earliestAvailabilityDate";

        internal const string ProductAttribute = "productAttributes";
        internal const string ProductAttribute_Name = "name";
        internal const string ProductAttribute_DisplayPriority = "displayPriority";
        internal const string ProductAttribute_Value = "value";
        internal const string ProductAttribute_UnitName = "unitName";
    }
}
