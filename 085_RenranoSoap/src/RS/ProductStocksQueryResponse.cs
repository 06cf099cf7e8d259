/*
 * Turns a parsed JSON response into a GetProductStockResp whose ProductStockCollection gathers
 * every stock entry found anywhere in the token tree. ToProductStocksQueryResponse scans tokens
 * from a stack, hands the value under the stock-collection key to ConvertProductStockList and
 * pushes every other non-null value for a later pass. ConvertProductStockList maps the four known
 * keys onto one ProductStock per element, files other keys in NotSetProperty and skips elements
 * that read as empty.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.Interface;
using Renrano.Utility;

namespace Renrano.Soap.RS
{
    public class ProductStock
    {
        public string ProductNumber { get; set; }
        public int Quantity { get; set; }
        public string CountryCode { get; set; }
        public string EarliestAvailabilityDate { get; set; }
        /// <summary>
        /// Unmapped keys with their text; assigning through the indexer means a duplicate key
        /// overwrites the earlier value rather than throwing.
        /// </summary>
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
        
        public bool IsEmpty
        {
            get
            {
                // An element whose only key is Quantity with "0" counts as empty and is dropped,
                // so a zero-stock line survives only if it carries some other field.
                return string.IsNullOrEmpty(ProductNumber) &&
                       Quantity == 0 &&
                       string.IsNullOrEmpty(CountryCode) &&
                       string.IsNullOrEmpty(EarliestAvailabilityDate) &&
                       !NotSetProperty.Any();
            }
        }
    }

    public class ProductStocksQueryResponse
    {
        public static GetProductStockResp ToProductStocksQueryResponse(Utf8JsonToken obj)
        {
            // Pending objects still to be scanned; draining the stack until it is empty visits
            // every nested non-null value without recursion.
            var dicTokenStack = new Stack<Utf8JsonToken>();
            var response = new GetProductStockResp();

            dicTokenStack.Push(obj);

            // 他のプロパティがあれば再帰呼び出しを行う
            while (dicTokenStack.Count > 0)
            {
                foreach (var kv in dicTokenStack.Pop().KeyValueTap())
                {
                    switch (kv.Key)
                    {
                        case ResponseJsonNameMapping.ProductStockCollection:
                            {
                                // Null collection values are skipped and never pushed.
                                if (kv.Value is null) continue;

                                var result = ConvertProductStockList(new Utf8JsonToken(kv.Value));
                                if (result.Any()) // Empty除く
                                {
                                    response.ProductStockCollection.AddRange(result);
                                }

                                break;
                            }
                        default:
                            {
                                if (kv.Value is null) continue;

                                dicTokenStack.Push(new Utf8JsonToken(kv.Value));
                                break;
                            }
                    }
                }
            }

            return response;
        }

        private static List<ProductStock> ConvertProductStockList(Utf8JsonToken obj)
        {
            var productStockCollection = new List<ProductStock>();

            foreach (var kv in obj.ObjectTap())
            {
                var productStock = new ProductStock();

                foreach (var jKv in kv.KeyValueTap())
                {
                    switch (jKv.Key)
                    {
                        case ResponseJsonNameMapping.ProductStock_ProductNumber:
                            productStock.ProductNumber = jKv.Value?.ToString();
                            break;
                        case ResponseJsonNameMapping.ProductStock_Quantity:
                            if (jKv.Value != null)
                            {
                                // Non-integer or out-of-range text such as "2147483648" throws and
                                // aborts the whole conversion.
                                productStock.Quantity = int.Parse(jKv.Value.ToString());
                            }
                            break;
                        case ResponseJsonNameMapping.ProductStock_CountryCode:
                            productStock.CountryCode = jKv.Value?.ToString();
                            break;
                        case ResponseJsonNameMapping.ProductStock_EarliestAvailabilityDate:
                            // Kept as raw text; no date parsing happens here.
                            productStock.EarliestAvailabilityDate = jKv.Value?.ToString();
                            break;
                        default:
                            productStock.NotSetProperty[jKv.Key] = jKv.Value?.ToString();
                            break;
                    }
                }

                if (!productStock.IsEmpty)
                {
                    productStockCollection.Add(productStock);
                }
            }

            return productStockCollection;
        }
    }
}
