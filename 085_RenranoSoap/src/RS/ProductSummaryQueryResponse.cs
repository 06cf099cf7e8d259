/*
 * Builds a GetProductSummariesResp from a parsed JSON token tree. ToProductSummaryQueryResponse
 * searches the tree for "ProductSummaryRecord" and "Paging" keys at any depth and hands each match
 * to a converter. Each converter walks one object's key/value pairs, copies the known keys into
 * typed properties (as text, or as integers for paging) and stores every other key as text in that
 * object's NotSetProperty. Image data is converted in nested steps: summary, then primary image,
 * then image token.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Soap.CCM;
using Renrano.Soap.Interface;

namespace Renrano.Soap.RS
{
    public class PrimaryImage
    {

        ImageToken thumbnail;
        ImageToken largeImage;

        public ImageToken Thumbnail { get => thumbnail; set => thumbnail = value; }
        public ImageToken LargeImage { get => largeImage; set => largeImage = value; }
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
    }

    public class ImageToken
    {
        string resourceURL;
        string mediaType;

        public string ResourceURL { get => resourceURL; set => resourceURL = value; }
        public string MediaType { get => mediaType; set => mediaType = value; }
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
    }

    public class Paging
    {
        int totalRows;
        int startRow;
        int limit;

        public int TotalRows { get => totalRows; set => totalRows = value; }
        public int StartRow { get => startRow; set => startRow = value; }
        public int Limit { get => limit; set => limit = value; }
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
    }

    public class ProductSummaryQueryResponse
    {
        /// <summary>
        /// Uses an explicit stack instead of recursion. Each popped token's pairs are inspected,
        /// and every non-null value that is not a recognised key is pushed to be searched later, so
        /// matches at any nesting depth are found. Records from every "ProductSummaryRecord"
        /// occurrence are appended. Paging is assigned each time it is found, so with several
        /// "Paging" keys the last one processed wins.
        /// </summary>
        public static GetProductSummariesResp ToProductSummaryQueryResponse(Utf8JsonToken token)
        {
            var res = new GetProductSummariesResp();
            var stack = new Stack<Utf8JsonToken>();
            stack.Push(token);
            while (stack.Count != 0)
            {
                foreach (var pair in stack.Pop().KeyValueTap())
                {
                    // Key matching uses string ==, which is ordinal and case-sensitive, so
                    // "productSummaryRecord" would fall through to the generic push branch
                    // instead. A matched value is not pushed, so it is not searched again for
                    // further nested keys.
                    if (pair.Key == "ProductSummaryRecord")
                    {
                        if (pair.Value != null)
                        {
                            var collection = ToProductSummaryRecordCollection(new Utf8JsonToken(pair.Value));
                            if (collection.Any())
                            {
                                res.ProductSummaryRecordCollection.AddRange(collection);
                            }
                        }
                    }
                    else if (pair.Key == "Paging")
                    {
                        if (pair.Value != null)
                        {
                            var collection = ToPaging(new Utf8JsonToken(pair.Value));
                            if (collection is not null)
                            {
                                res.Paging = collection;
                            }
                        }
                    }
                    else if (pair.Value != null)
                    {
                        stack.Push(new Utf8JsonToken(pair.Value));
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Each element yielded by ObjectTap becomes one record. A repeated known key overwrites
        /// the value set earlier, so the last occurrence wins.
        /// </summary>
        static List<ProductSummaryRecord> ToProductSummaryRecordCollection(Utf8JsonToken token)
        {
            var res = new List<ProductSummaryRecord>();
            foreach (var kvPair in token.ObjectTap())
            {
                var prRecord = new ProductSummaryRecord();
                foreach (var pair in kvPair.KeyValueTap())
                {
                    if (pair.Key == "ProductNumber")
                    {
                        prRecord.ProductNumber = pair.Value?.ToString();
                    }
                    else if (pair.Key == "ProductSummary")
                    {
                        if (pair.Value != null)
                        {
                            var val = ToProductSummary(new Utf8JsonToken(pair.Value));
                            if (val != null)
                            {
                                prRecord.ProductSummary = val;
                            }
                        }
                    }
                    else
                    {
                        // Unrecognised keys are kept as text so nothing in the reply is lost;
                        // as with the known keys, a null value is kept as null.
                        prRecord.NotSetProperty[pair.Key] = pair.Value?.ToString();
                    }
                }
                // Records that the record type reports as empty are left out, so the returned list
                // can be shorter than the source array, or empty.
                if (!prRecord.IsEmpty)
                {
                    res.Add(prRecord);
                }
            }
            return res;
        }

        /// <summary>
        /// Always returns a new summary and never null. Known keys are stored as text, so a
        /// duplicate key keeps its last value. Unknown keys are written through the dictionary
        /// indexer, so a repeated key replaces the earlier entry instead of throwing as Add would.
        /// </summary>
        public static ProductSummary ToProductSummary(Utf8JsonToken token)
        {
            var summary = new ProductSummary();
            foreach (var pair in token.KeyValueTap())
            {
                if (pair.Key == "Brand")
                {
                    summary.Brand = pair.Value?.ToString();
                }
                else if (pair.Key == "MPN")
                {
                    {
                        summary.MPN = pair.Value?.ToString();
                    }
                }
                else if (pair.Key == "LongDescription")
                {
                    {
                        summary.LongDescription = pair.Value?.ToString();
                    }
                }
                else if (pair.Key == "LifecycleStatus")
                {
                    {
                        summary.LifecycleStatus = pair.Value?.ToString();
                    }
                }
                else if (pair.Key == "Equivalent")
                {
                    {
                        summary.Equivalent = pair.Value?.ToString();
                    }
                }
                else if (pair.Key == "PrimaryImage")
                {
                    // A null value leaves PrimaryImage at its default instead of creating an empty
                    // image object.
                    if (pair.Value is not null && ToPrimaryImage(new Utf8JsonToken(pair.Value)) is { } ret)
                    {
                        summary.PrimaryImage = ret;
                    }
                }
                else
                    summary.NotSetProperty[pair.Key] = pair.Value?.ToString();
            }
            return summary;
        }

        /// <summary>
        /// Mirrors ToProductSummary one level down: each non-null Thumbnail or LargeImage value is
        /// converted by ToImageToken.
        /// </summary>
        static PrimaryImage ToPrimaryImage(Utf8JsonToken token)
        {
            var image = new PrimaryImage();
            foreach (var pair in token.KeyValueTap())
            {
                if (pair.Key == "Thumbnail")
                {
                    if (pair.Value is not null && ToImageToken(new Utf8JsonToken(pair.Value)) is { } ret)
                    {
                        image.Thumbnail = ret;
                    }
                }
                else if (pair.Key == "LargeImage")
                {
                    if (pair.Value is not null && ToImageToken(new Utf8JsonToken(pair.Value)) is { } ret)
                    {
                        image.LargeImage = ret;
                    }
                }
                else
                    image.NotSetProperty[pair.Key] = pair.Value?.ToString();
            }
            return image;
        }

        /// <summary>
        /// This is the innermost level of the image nesting: both fields are copied as text, with
        /// no check on URL or media type format.
        /// </summary>
        static ImageToken ToImageToken(Utf8JsonToken token)
        {
            var image = new ImageToken();
            foreach (var pair in token.KeyValueTap())
            {
                if (pair.Key == "ResourceURL")
                {
                    image.ResourceURL = pair.Value?.ToString();
                }
                else if (pair.Key == "MediaType")
                {
                    image.MediaType = pair.Value?.ToString();
                }
                else
                    image.NotSetProperty[pair.Key] = pair.Value?.ToString();
            }
            return image;
        }

        /// <summary>
        /// Null values are skipped, so the matching field stays at 0. Text that is not an integer
        /// throws FormatException, and a value beyond the int range throws OverflowException.
        /// Neither is caught here, so the whole response conversion fails.
        /// </summary>
        static Paging ToPaging(Utf8JsonToken token)
        {
            var paging = new Paging();
            foreach (var pair in token.KeyValueTap())
            {
                if (pair.Key == "TotalRows")
                {
                    if (pair.Value is null)
                    {
                        continue;
                    }
                    // For example, a value whose text is "25" sets TotalRows to 25.
                    paging.TotalRows = int.Parse(pair.Value.ToString());
                }
                else if (pair.Key == "StartRow")
                {
                    if (pair.Value is null)
                    {
                        continue;
                    }
                    paging.StartRow = int.Parse(pair.Value.ToString());
                }
                else if (pair.Key == "Limit")
                {
                    if (pair.Value is null)
                    {
                        continue;
                    }
                    paging.Limit = int.Parse(pair.Value.ToString());
                }
                else
                    paging.NotSetProperty[pair.Key] = pair.Value?.ToString();
            }
            return paging;
        }
    }
}
