/*
 * Turns a parsed JSON token tree into a GetProductResp. ToProductQueryResponse walks the tree with
 * a stack until it finds a "Product" key, then hands that value to ProductToProductQueryResponse.
 * That method fills the known fields, passes the summary to ProductSummaryQueryResponse, and
 * searches nested values for "CalibratedProductCollection" entries, which
 * ToCalibratedProductCollection turns into CalibratedProduct lists. Keys that match no known field
 * are kept as strings in NotSetProperty.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;

namespace Renrano.Soap.RS
{
    public class ProductQueryResponse
    {
        /// <summary>
        /// Builds one Product from the key/value pairs of productToken; a repeated key overwrites
        /// the earlier value, except CalibratedProductCollection, whose items accumulate.
        /// </summary>
        private static Product ProductToProductQueryResponse(Utf8JsonToken productToken)
        {
            var dataStack = new Stack<Utf8JsonToken>();
            var product = new Product();
            foreach (var item in productToken.KeyValueTap())
            {
                if (item.Key == "ProductSummary")
                {
                    if (item.Value == null)
                    {
                        continue;
                    }
                    // When the helper returns null, any summary set by an earlier pair stays in
                    // place.
                    var ProductSummary = ProductSummaryQueryResponse.ToProductSummary(new Utf8JsonToken(item.Value));
                    if (ProductSummary == null)
                    {
                        continue;
                    }
                    product.ProductSummary = ProductSummary;
                }
                else if (item.Key == "ROHS")
                {
                    product.ROHS = item.Value == null ? null: item.Value.ToString();
                }
                else if (item.Key == "IntroductionDate")
                {
                    product.IntroductionDate = item.Value == null ? null : item.Value.ToString();
                }
                else if (item.Key == "PackagingVariant")
                {
                    product.PackagingVariant = item.Value == null ? null : item.Value.ToString();
                }
                else if (item.Key == "CountryOfOriginCode")
                {
                    product.CountryOfOriginCode = item.Value == null ? null : item.Value.ToString();
                }
                else if(item.Key=="CalibratedProductCollection")
                {
                    // The outer key only marks where to search; the lists come from inner keys
                    // with the same name, found depth first at any level below it.
                    dataStack = new Stack<Utf8JsonToken>();
                    dataStack.Push(new Utf8JsonToken(item.Value));

                    while (dataStack.Count > 0)
                    {
                        foreach (var child in dataStack.Pop().KeyValueTap())
                        {
                            if (child.Key == "CalibratedProductCollection")
                            {
                                var list = ToCalibratedProductCollection(new Utf8JsonToken(child.Value));
                                // When several matching keys are found at different depths, their
                                // entries are appended in stack-pop order, so the most recently
                                // pushed branch is read first.
                                if (list.Any())
                                {
                                    product.CalibratedProductCollection.AddRange(list);
                                }
                            }
                            else
                            {
                                if (child.Value != null)
                                {
                                    dataStack.Push(new Utf8JsonToken(child.Value));
                                }
                            }
                        }
                    }
                }
                else //假如是都沒有的值
                {
                    // Unknown keys keep their text form; a null value is stored as a null entry,
                    // and a duplicate key keeps the last value.
                    product.NotSetProperty[item.Key] = item.Value == null ? null : item.Value.ToString();
                }
            }

            return product;
        }


        /// <summary>
        /// Each object yielded by ObjectTap becomes one CalibratedProduct: ProductNumber and
        /// LongDescription are mapped to their fields, and every other key goes into
        /// NotSetProperty.
        /// </summary>
        private static List<CalibratedProduct> ToCalibratedProductCollection(Utf8JsonToken collectionToken)
        {
            if (collectionToken == null) return null;
            var list = new List<CalibratedProduct>();
            foreach (var item in collectionToken.ObjectTap())
            {
                var product = new CalibratedProduct();
                foreach (var kv in item.KeyValueTap())
                {
                    if (kv.Key == "ProductNumber")
                    {
                        product.ProductNumber = kv.Value == null ? null : kv.Value.ToString();
                    }
                    else if (kv.Key == "LongDescription")
                    {
                        product.LongDescription = kv.Value == null ? null : kv.Value.ToString();
                    }
                    else
                    {
                        product.NotSetProperty[kv.Key] = kv.Value == null ? null : kv.Value.ToString();
                    }
                }

                // Entries with no usable data are dropped; for example, an entry with empty
                // ProductNumber and LongDescription and no other keys never reaches the list.
                if (!product.IsEmpty)
                {
                    list.Add(product);
                }
            }
            return list;
        }

        /// <summary>
        /// Searches the whole token tree depth first for a "Product" key, so the product may sit at
        /// any nesting level.
        /// </summary>
        public static GetProductResp ToProductQueryResponse(Utf8JsonToken token)
        {
            var dataStack = new Stack<Utf8JsonToken>();
            var result = new GetProductResp();
            dataStack.Push(token);

            while (dataStack.Count > 0)
            {
                foreach (var item in dataStack.Pop().KeyValueTap())
                {
                    if (item.Key == "Product")
                    {
                        if (item.Value != null)
                        {
                            //解析產品
                            var product = ProductToProductQueryResponse(new Utf8JsonToken(item.Value));
                            if (product != null)
                            {
                                // If several Product keys are found, the last one parsed wins;
                                // with none, result.Product keeps its initial value.
                                result.Product = product;
                            }
                        }
                    }
                    else
                    {
                        if (item.Value != null)
                        {
                            // Non-null values of other keys are pushed, so their own keys are
                            // searched on a later pass of the loop.
                            dataStack.Push(new Utf8JsonToken(item.Value));
                        }
                    }
                }
            }

            return result;
        }
    }
}
