/*
 * Extension methods that resolve attribute values for the latest part or object types through
 * API.CurrentObserver. AtAttribute checks the currently selected data category attributes first
 * and the standard attributes second. GetAttributes and GetNecessaryAttributes are iterators, so
 * nothing runs until the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Soap.CCM;

namespace Renrano.Soap.CCM.PartExtension
{
    public static partial class Ccm2PartExtensions
    {
        /// <summary>
        /// Returns null when the name matches a category attribute but the part has no extended
        /// value for it. Returns the empty string when the name matches nothing in either set.
        /// </summary>
        public static string AtAttribute(this Ccm2PartLatest part, string attr_name)
        {
            Ccm2Attributes attributes = API.CurrentObserver.GetCurrentSelectedDataCategorys();
            if (attributes != null)
            {
                Ccm2AttributeType cat_attr = attributes.At(attr_name);
                if (cat_attr != null)
                {
                    // The part's extended attribute is found by the category attribute's Id, not
                    // by its name.
                    Ccm2ExtAttribute cat_ext = part.ExtAttributes.At(cat_attr.Id);
                    return (cat_ext == null) ? null : cat_ext.Value;
                }
            }

            Ccm2StdAttributes std_env = API.CurrentObserver.GetCurrentExtAttrCategory();
            if (std_env != null)
            {
                Ccm2StdAttribute std_attr = std_env.GetByKey(attr_name);
                if (std_attr != null)
                {
                    return part.GetStdAttributeValue(std_attr.Key);
                }
            }

            return string.Empty;
        }

        public static Ccm2Category AtCategory(this Ccm2PartLatest part)
        {
            // A null CategoryID short-circuits to null without asking the observer.
            return part.CategoryID is null ? null : API.CurrentObserver.GetCategoryByID((int)part.CategoryID);
        }

        /// <summary>
        /// Yields all standard attributes before any category attributes, and reads them lazily as
        /// the caller iterates.
        /// </summary>
        public static IEnumerable<Ccm2Attribute> GetAttributes(this Ccm2PartLatest part)
        {
            foreach (Ccm2Attribute std_attribute in GetStdAttributes(part))
            {
                yield return std_attribute;
            }

            foreach (Ccm2Attribute category_attribute in GetCategoryAttributes(part))
            {
                yield return category_attribute;
            }
        }

        /// <summary>
        /// ApproveのStateを見て返す
        /// </summary>
        public static bool IsApprove(this Ccm2ObjectLatest part)
        {
            // A missing request collection is treated as not approved rather than as an error.
            if (part.ApprovalRequests is null)
            {
                return false;
            }

            return part.ApprovalRequests.IsApprove();
        }

        public static IEnumerable<Ccm2Attribute> GetNecessaryAttributes(this Ccm2PartLatest part, IEnumerable<string> necessary_attributes, IEnumerable<ValueTuple<string, string, bool>> extra_attributes = null)
        {
            // Overrides whose name is null or empty are dropped, so ("Color", "Red", true) becomes
            // key "Color" mapped to ("Red", true). ToDictionary throws on duplicate names, and
            // that exception only surfaces on the first MoveNext.
            Dictionary<string, ValueTuple<string, bool>> extra_attributes_table = ((extra_attributes != null) ? extra_attributes.Where((ValueTuple<string, string, bool> a) => !string.IsNullOrEmpty(a.Item1)).ToDictionary((ValueTuple<string, string, bool> a) => a.Item1, (ValueTuple<string, string, bool> a) => new ValueTuple<string, bool>(a.Item2, a.Item3)) : null) ?? new Dictionary<string, ValueTuple<string, bool>>();
            foreach (string text in necessary_attributes)
            {
                ValueTuple<string, bool> valueTuple;
                // 引数で指定された追加属性が存在する場合、それを優先して使用する。
                if (extra_attributes_table.TryGetValue(text, out valueTuple))
                {
                    yield return new Ccm2Attribute
                    {
                        Name = text,
                        Value = valueTuple.Item1,
                        Visible = valueTuple.Item2
                    };
                }
                else
                {
                    // 引数で指定された追加属性が存在しない場合、パートの属性からデフォルト値を取得する。
                    string necessaryAttributeValue = part.GetNecessaryAttributeValue(text);
                    // Names with no override and a null value are skipped, so the output can be
                    // shorter than necessary_attributes. Values that come from the part are always
                    // hidden.
                    if (necessaryAttributeValue != null)
                    {
                        yield return new Ccm2Attribute
                        {
                            Name = text,
                            Value = necessaryAttributeValue,
                            Visible = false
                        };
                    }
                }
            }
            yield break;
        }
    }
}
