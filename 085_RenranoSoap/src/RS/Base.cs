/*
 * Turns JSON price replies into typed price objects, and merges product, price, stock and
 * attribute replies into one chunk. ToProductPriceQueryResponse walks the token tree with an
 * explicit stack. It passes every productPriceCollection value it meets to
 * ConvertProductPriceCollection, which builds one ProductPrice per collection item and uses
 * ConvertBreakPriceList for break-price lists. The chunk classes take replies that are already
 * typed, replace missing parts with empty objects, and mark the result as loaded when any part
 * holds data. The attributes subclass extends this after the base constructor has run.
 */
using Renrano.Soap.Interface;
using Renrano.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Renrano.Soap.RS
{
    public class ProductPriceQueryResponse
    {

        /// <summary>
        /// Searches the token tree depth-first for productPriceCollection keys at any depth and
        /// appends each one's prices to a single response, so two such keys yield both sets.
        /// </summary>
        public static GetProductPricesResp ToProductPriceQueryResponse(Utf8JsonToken token)
        {
            Stack<Utf8JsonToken> hstack = null;
            GetProductPricesResp pRresponse = new GetProductPricesResp();
            do
            {
                // The first pass only seeds the stack; continue jumps to the loop condition, which
                // sees one item and loops again.
                if (hstack == null)
                {
                    //初始处理栈
                    hstack = new Stack<Utf8JsonToken>();
                    hstack.Push(token);
                    continue;
                }

                //开始处理栈
                foreach (KeyValuePair<string, object> keyValuePair in hstack.Pop().KeyValueTap())
                {
                    // Values under a matching key are converted and not walked further; every
                    // other non-null value is pushed and searched.
                    if (keyValuePair.Key == "productPriceCollection")
                    {

                        if (keyValuePair.Value != null)
                        {
                            var productPrice = ConvertProductPriceCollection(new Utf8JsonToken(keyValuePair.Value));
                            if (productPrice.Any())
                            {
                                pRresponse.ProductPriceCollection.AddRange(productPrice);
                            }
                        }
                    }
                    else
                    {
                        //入栈，递归入栈
                        if (keyValuePair.Value != null)
                        {
                            // Null values are skipped, so they never reach KeyValueTap.
                            hstack.Push(new Utf8JsonToken(keyValuePair.Value));
                        }
                    }
                }
            }//栈为空退出
            while (hstack.Count > 0);
            return pRresponse;
        }

        /// <summary>
        /// Each object yielded by ObjectTap becomes one ProductPrice. Recognised keys fill typed
        /// properties, and any other key is kept as text in NotSetProperty.
        /// </summary>
        private static List<ProductPrice> ConvertProductPriceCollection(Utf8JsonToken token)
        {
            Stack<Utf8JsonToken> hstack = null;
            List<ProductPrice> pRresponse = new List<ProductPrice>();
            //处理 collection
            foreach (Utf8JsonToken item in token.ObjectTap())
            {

                ProductPrice productPrice = new ProductPrice();
                foreach (KeyValuePair<string, object> keyValuePair in item.KeyValueTap())
                {
                    if (keyValuePair.Key == "productNumber")
                    {
                        productPrice.ProductNumber = keyValuePair.Value?.ToString();
                    }
                    else if (keyValuePair.Key == "baseUOM")
                    {
                        productPrice.BaseUOM = keyValuePair.Value?.ToString();
                    }
                    else if (keyValuePair.Key == "salesUOM")
                    {
                        productPrice.SalesUOM = keyValuePair.Value?.ToString();
                    }
                    else if (keyValuePair.Key == "currencyCode")
                    {
                        productPrice.CurrencyCode = keyValuePair.Value?.ToString();
                    }
                    else if (keyValuePair.Key == "packSize")
                    {
                        // int.Parse throws on text that is not a whole number, such as "2.5", and
                        // that aborts the whole conversion.
                        if (keyValuePair.Value != null)
                            productPrice.PackSize = int.Parse(keyValuePair.Value.ToString());
                    }
                    else if (keyValuePair.Key == "mOQ")
                    {
                        if (keyValuePair.Value != null)
                            productPrice.MOQ = int.Parse(keyValuePair.Value.ToString());
                    }
                    else if (keyValuePair.Key == "pricingStrategy")
                    {
                        productPrice.PricingStrategy = keyValuePair.Value?.ToString();
                    }
                    else if (keyValuePair.Key == "catalogueBreakPriceCollection")
                    {
                        // Break prices given directly under this key are added first.
                        var breakPrices = ConvertBreakPriceList(new Utf8JsonToken(keyValuePair.Value));
                        if (breakPrices.Any())
                        {
                            productPrice.CatalogueBreakPriceCollection.AddRange(breakPrices);
                        }
                        // A fresh stack per occurrence then walks the same value for deeper
                        // catalogueBreakPriceCollection keys and appends their prices as well. The
                        // top-level list itself is walked by KeyValueTap, not reconverted here.
                        hstack = new Stack<Utf8JsonToken>();
                        //入栈，递归入栈
                        hstack.Push(new Utf8JsonToken(keyValuePair.Value));
                        do
                        {//开始处理栈
                            foreach (KeyValuePair<string, object> keyValuePair2 in hstack.Pop().KeyValueTap())
                            {
                                // Only nested keys with this exact name are converted; everything
                                // else non-null is searched further down.
                                if (keyValuePair2.Key == "catalogueBreakPriceCollection")
                                {
                                    var tmp = ConvertBreakPriceList(new Utf8JsonToken(keyValuePair2.Value));
                                    if (tmp.Any())
                                    {
                                        productPrice.CatalogueBreakPriceCollection.AddRange(tmp);
                                    }
                                }
                                else
                                {
                                    if (keyValuePair2.Value != null)
                                    {
                                        //入栈，递归入栈
                                        hstack.Push(new Utf8JsonToken(keyValuePair2.Value));
                                    }
                                }
                            }

                        } while (hstack.Count > 0);
                    }
                    else
                    {
                        // Unknown keys are stored as text; if the same key appears twice, the
                        // later value overwrites the earlier one.
                        productPrice.NotSetProperty[keyValuePair.Key] = keyValuePair.Value?.ToString();
                    }
                }
                // Entries whose IsEmpty reports true are dropped, so blank collection items add
                // nothing.
                if (!productPrice.IsEmpty)
                {
                    pRresponse.Add(productPrice);
                }

            }

            return pRresponse;
        }

        /// <summary>
        /// A null token gives null rather than an empty list.
        /// </summary>
        private static List<BreakPrice> ConvertBreakPriceList(Utf8JsonToken token)
        {
            if (token == null)
            {
                return null;
            }
            var brl = new List<BreakPrice>();
            //处理 collection
            foreach (Utf8JsonToken item in token.ObjectTap())
            {

                BreakPrice breakPrice = new BreakPrice();

                //处理 object of collection
                foreach (KeyValuePair<string, object> keyValuePair in item.KeyValueTap())
                {
                    if (keyValuePair.Key == "quantity")
                    {
                        if (keyValuePair.Value != null)
                        {
                            // Quantity must be whole-number text, or int.Parse throws.
                            breakPrice.Quantity = int.Parse(keyValuePair.Value.ToString());
                        }
                    }
                    else if (keyValuePair.Key == "priceNoTax")
                    {
                        if (keyValuePair.Value != null)
                        {
                            // decimal.Parse(string) follows the current culture, so whether
                            // "12.50" reads as twelve and a half depends on its decimal separator.
                            breakPrice.PriceNoTax = decimal.Parse(keyValuePair.Value.ToString());
                        }
                    }
                    else
                    {
                        breakPrice.NotSetProperty[keyValuePair.Key] = keyValuePair.Value?.ToString();
                    }
                }

                // Breaks that IsEmpty reports as empty are left out of the returned list.
                if (!breakPrice.IsEmpty)
                {
                    brl.Add(breakPrice);
                }

            }
            return brl;
        }

    }

    public class ProductResponseChunkWithoutAttributes
    {
        /// <summary>
        /// Each of the three replies is checked on its own. A missing or empty part falls back to a
        /// new empty object, so Summary, Prices and Stocks are never null afterwards.
        /// </summary>
        public ProductResponseChunkWithoutAttributes(string rsNumber, GetProductResp product, GetProductPricesResp price, GetProductStockResp stock)
        {
            if (product != null && product.Product != null && product.Product.ProductSummary != null)
            {
                Summary = product.Product.ProductSummary;
                // RoHS is taken only when a summary is present, and otherwise stays null.
                RoHS = product.Product.ROHS;
                IsSuccessfullyLoaded = true;
            }
            else
            {
                Summary = new ProductSummary();
            }
            // An empty price collection counts as missing and does not set IsSuccessfullyLoaded.
            if (price != null && price.ProductPriceCollection != null && price.ProductPriceCollection.Any())
            {
                IsSuccessfullyLoaded = true;
                Prices = price.ProductPriceCollection;
            }
            else
            {
                Prices = new List<ProductPrice>();
            }

            if (stock != null && stock.ProductStockCollection != null && stock.ProductStockCollection.Any())
            {
                IsSuccessfullyLoaded = true;
                Stocks = stock.ProductStockCollection;
            }
            else
            {
                Stocks = new List<ProductStock>();
            }
            // RSNumber stays null unless at least one part carried data, so a null number marks a
            // chunk where nothing loaded.
            if (IsSuccessfullyLoaded)
            {
                RSNumber = rsNumber;
            }
        }

        /// <summary>
        /// The setter is protected so the attributes subclass can set the number after the base
        /// constructor has left it null.
        /// </summary>
        public string RSNumber { get; protected set; }

        public ProductSummary Summary { get; private set; }

        public List<ProductPrice> Prices { get; private set; }

        public List<ProductStock> Stocks { get; private set; }

        public string RoHS { get; private set; }

        /// <summary>
        /// True when any of summary, prices or stocks, or in the subclass attributes, was present.
        /// </summary>
        public bool IsSuccessfullyLoaded { get; protected set; }
    }

    public class ProductResponseChunk : ProductResponseChunkWithoutAttributes
    {
        /// <summary>
        /// The base constructor runs first, so summary, prices and stocks are settled before
        /// attributes are checked.
        /// </summary>
        public ProductResponseChunk(string rsNumber, GetProductResp product, GetProductAttributesResp attributes, GetProductPricesResp price, GetProductStockResp stock) : base(rsNumber, product, price, stock)
        {
            // Any non-null attribute collection, even an empty one, marks the chunk as loaded,
            // unlike prices and stocks, which need at least one entry.
            if (attributes != null && attributes.ProductAttributeCollection != null)
            {
                IsSuccessfullyLoaded = true;
                // Set here too because the base may have left RSNumber null when only attributes
                // arrived.
                RSNumber = rsNumber;
                Attributes = attributes.ProductAttributeCollection;
            }
            else
            {
                // An empty list keeps Attributes non-null when no attributes came back.
                Attributes = new List<ProductAttribute>();
            }
        }

        public List<ProductAttribute> Attributes { get; private set; }
    }
}
