/*
 * Holds the result of one keyword search: the matched products, the exact manufacturer and
 * Digi-Key matches, the taxonomy, the filter options and the locale used. From the products it
 * builds a list of distinct parameters, keeping the first PidVid for each ParameterId, walking
 * products in order and then each product's parameters in order.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Soap.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    public class KeywordSearchResponse: ISerializedAt
    {
        public List<Product> Products { get; set; }
        public int ProductsCount { get; set; }
        public List<Product> ExactManufacturerProducts { get; set; }
        public int ExactManufacturerProductsCount { get; set; }
        public Product ExactDigiKeyProduct { get; set; }
        public LimitedTaxonomy LimitedTaxonomy { get; set; }
        public List<LimitedParameter> FilterOptions { get; set; }
        public IsoSearchLocale SearchLocaleUsed { get; set; }

        /// <summary>
        /// Because of IgnoreDataMember, data-contract serialization skips this timestamp, and it
        /// can be read or set only through an ISerializedAt reference.
        /// </summary>
        [IgnoreDataMember]
        DateTime ISerializedAt.SerializedAt { get; set; }
        public PidVid[] CustomColumns()
        {
            return CustomColumns_Impl().ToArray();
        }
        private IEnumerable<PidVid> CustomColumns_Impl()
        {
            var alreadyAdded = new HashSet<int>();
            if (Products != null)
            {
                foreach (var i in Products)
                {
                    if (i.Parameters != null)
                    {
                        foreach (PidVid j in i.Parameters)
                        {
                            // HashSet.Add returns false for an id already seen, so if two products
                            // both list ParameterId 7, only the first one's PidVid is yielded. A
                            // null Products list, or null Parameters on a product, simply adds
                            // nothing.
                            if (alreadyAdded.Add(j.ParameterId))
                            {
                                yield return j;
                            }
                        }
                    }
                }
            }
        }
    }
}
