/*
 * Turns a parsed JSON response into a GetProductAttributesResp with one flat list of product
 * attributes. ToProductAttributesQueryResponse walks the token tree. Values under the
 * product-attribute key go to ConvertProductAttributeList, and every other non-null value is
 * queued for a later scan, so attribute lists at any depth are appended to the same collection.
 * ConvertProductAttributeList maps known keys onto one ProductAttribute per element, keeps the
 * rest in NotSetProperty and drops elements whose IsEmpty is true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Soap.Interface;
using Renrano.Utility;

namespace Renrano.Soap.RS
{
    public class GetProductAttributesResp : ISerializedAt
    {
        /// <summary>
        /// Explicit ISerializedAt implementation, left out of both data-contract and XML
        /// serialization, so it can be reached only through the interface.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        System.DateTime ISerializedAt.SerializedAt { get; set; }

        public List<ProductAttribute> ProductAttributeCollection = new List<ProductAttribute>();
    }

    public class ProductAttribute
    {
        public string Name { get; set; }
        public int DisplayPriority { get; set; }
        public string Value { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// Keeps the keys the converter does not map, with their text (null when the JSON value is
        /// null); a repeated key keeps its last value because it is assigned through the indexer.
        /// </summary>
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();

        public bool IsEmpty
        {
            get
            {
                // True only when nothing was read. For example, an element whose sole key is
                // DisplayPriority with value 0 counts as empty and is dropped, while one holding
                // only an unknown key with a null value is kept.
                return string.IsNullOrEmpty(Name) &&
                       DisplayPriority == 0 &&
                       string.IsNullOrEmpty(Value) &&
                       string.IsNullOrEmpty(UnitName) &&
                       !NotSetProperty.Any();
            }
        }
    }

    public class ProductAttributesQueryResponse
    {
        public static GetProductAttributesResp ToProductAttributesQueryResponse(Utf8JsonToken token)
        {
            // Holds the tokens still to scan; popping until the stack is empty reaches every
            // nested value without recursion.
            var dicTokenStack = new Stack<Utf8JsonToken>();
            var response = new GetProductAttributesResp();

            dicTokenStack.Push(token);

            // 他のプロパティがあれば再帰呼び出しを行う
            while (dicTokenStack.Count > 0)
            {
                foreach (var kv in dicTokenStack.Pop().KeyValueTap())
                {
                    switch (kv.Key)
                    {
                        case ResponseJsonNameMapping.ProductAttribute:
                            {
                                // continue moves on to the next pair of the foreach, so null
                                // values are skipped.
                                if (kv.Value is null) continue;

                                var result = ConvertProductAttributeList(new Utf8JsonToken(kv.Value));
                                if (result.Any()) // Empty除く
                                {
                                    response.ProductAttributeCollection.AddRange(result);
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

        private static List<ProductAttribute> ConvertProductAttributeList(Utf8JsonToken obj)
        {
            var productAttributeCollection = new List<ProductAttribute>();

            foreach (var kv in obj.ObjectTap())
            {
                var productAttribute = new ProductAttribute();

                foreach (var jKv in kv.KeyValueTap())
                {
                    switch (jKv.Key)
                    {
                        case ResponseJsonNameMapping.ProductAttribute_Name:
                            productAttribute.Name = jKv.Value?.ToString();
                            break;
                        case ResponseJsonNameMapping.ProductAttribute_DisplayPriority:
                            if (jKv.Value != null)
                            {
                                // Throws on text that is not an integer, such as "3.5"; a null
                                // value leaves the default 0.
                                productAttribute.DisplayPriority = int.Parse(jKv.Value.ToString());
                            }
                            break;
                        case ResponseJsonNameMapping.ProductAttribute_Value:
                            productAttribute.Value = jKv.Value?.ToString();
                            break;
                        case ResponseJsonNameMapping.ProductAttribute_UnitName:
                            productAttribute.UnitName = jKv.Value?.ToString();
                            break;
                        default:
                            productAttribute.NotSetProperty[jKv.Key] = jKv.Value?.ToString();
                            break;
                    }
                }

                if (!productAttribute.IsEmpty)
                {
                    productAttributeCollection.Add(productAttribute);
                }
            }

            return productAttributeCollection;
        }
    }
}
