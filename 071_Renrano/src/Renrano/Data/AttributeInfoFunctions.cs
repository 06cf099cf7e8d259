/*
 * Decides whether an element's attribute set has changed, and converts several attribute carriers
 * into AttributeInfo records: schematic attribute texts, PCB attribute texts, and symbol, library
 * and footprint attributes. The two IsNeed checks compare a current list against a proposed one.
 * Names alone decide a reset, while names together with values decide an edit. The list builders
 * drop the Reference attribute. Every conversion maps the view name through
 * DefinitionedAttribute.FromViewName and turns a missing QID into an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    public class AttributeInfoFunctions
    {
        /// <summary>
        /// Compares only the distinct Name sets, so order, duplicates, values, visibility and QID
        /// are ignored. Example: current names A, B, B and new names B, A both reduce to two names
        /// with no difference either way, so the result is false. Adding C to the new list gives
        /// counts 2 and 3 and returns true at the count check.
        /// </summary>
        public bool IsNeedResetAttributes(IEnumerable<AttributeInfo> current_attibute_info_list, IEnumerable<AttributeInfo> attribute_info_list)
        {
            var current_attribute_key_info = current_attibute_info_list.Select(a => a.Name).Distinct().ToArray();
            var attribute_key_info = attribute_info_list.Select(a => a.Name).Distinct().ToArray();

            if (current_attribute_key_info.Count() != attribute_key_info.Count()) return true;

            if (current_attribute_key_info.Except(attribute_key_info).Any()) return true;
            if (attribute_key_info.Except(current_attribute_key_info).Any()) return true;

            return false;
        }

        /// <summary>
        /// Builds a name-to-value dictionary for each list, where a later entry with the same name
        /// overwrites an earlier one, then compares counts and finally the key-sorted pairs.
        /// Example: current A=1, B=2 against new B=2, A=3 sorts to A=1,B=2 versus A=3,B=2 and
        /// returns true. A null Name makes the dictionary throw.
        /// </summary>
        public bool IsNeedEditAttributes(IEnumerable<AttributeInfo> current_attibute_info_list, IEnumerable<AttributeInfo> attribute_info_list)
        {
            var current_attribute_info = new Dictionary<string, string>();
            #region 現在の属性たちを名前プロパを名前キーの辞書に
            foreach (var current in current_attibute_info_list)
            {
                current_attribute_info[current.Name] = current.Value;
            }
            #endregion

            var attribute_info = new Dictionary<string, string>();
            #region 渡された属性たちを名前プロパを名前キーの辞書に
            foreach (var current in attribute_info_list)
            {
                attribute_info[current.Name] = current.Value;
            }
            #endregion

            if (current_attribute_info.Count() != attribute_info.Count()) return true;

            // Sorting by key is needed because SequenceEqual is order-sensitive and the two
            // dictionaries may enumerate in different orders; KeyValuePair equality checks both
            // name and value.
            return !current_attribute_info.OrderBy(a => a.Key).SequenceEqual(attribute_info.OrderBy(a => a.Key));
        }

        /// <summary>
        /// Null entries are skipped and Reference is excluded; ToArray runs the query once, so
        /// callers get a fixed list.
        /// </summary>
        public IEnumerable<AttributeInfo> CreateAttributeInfoList(IEnumerable<AttributeText> attribute_text_list, QID.QID qid)
        {
            return attribute_text_list
                .Where(a => a != null)
                .Where(a => IsNotReferenceAttribute(a.Attribute))
                .Select(a => ConvertAttributeInfo(a, qid))
                .ToArray();
        }

        /// <summary>
        /// Only PCB.AttributeText items pass; the Reference check reads SharedAttribute, while the
        /// converted name comes from Attribute.
        /// </summary>
        public IEnumerable<AttributeInfo> CreateAttributeInfoList(IEnumerable<PCB.AbstractData> attribute_text_list, QID.QID qid)
        {
            return attribute_text_list
                .Where(a => a is PCB.AttributeText)
                .Where(a => IsNotReferenceAttribute(a.SharedAttribute))
                .Select(a => ConvertAttributeInfo(a as PCB.AttributeText, qid)).ToArray();
        }

        public AttributeInfo CreateAttributeInfo(SymbolHasAttribute attribute)
        {
            return ConvertAttributeInfo(attribute);
        }

        public AttributeInfo CreateAttributeInfo(LibraryHasAttribute attribute)
        {
            return ConvertAttributeInfo(attribute);
        }

        public AttributeInfo CreateAttributeInfo(PCB.FootPrintHasAttribute attribute)
        {
            return ConvertAttributeInfo(attribute);
        }

        #region private system

        /// <summary>
        /// Returns false only when the name maps to a definitioned attribute; a null mapping result
        /// counts as a user attribute.
        /// </summary>
        public bool IsUserAttribute(string attribute_name)
        {
            var def = attribute_name.ToDefinitionedAttribute();
            if (def?.IsDefinitionedAttribute == true) return false;

            return true;
        }

        private bool IsNotReferenceAttribute(string shared_attribute)
        {
            var attribute_name = shared_attribute;
            // Compares against the enum member's name text with ordinal, case-sensitive string
            // equality.
            if (attribute_name == Type.DefinitionedAttribute.Reference.ToString()) return false;
            return true;
        }

        private AttributeInfo ConvertAttributeInfo(AttributeText attribute, QID.QID qid)
        {
            var name = Type.DefinitionedAttribute.FromViewName(attribute.Attribute);
            var value = attribute.Content;
            var visible = attribute.Visible;
            var qid_value = qid;
            // The QID is turned into a string through its explicit cast, and a null QID becomes an
            // empty string.
            return new AttributeInfo(name, value, visible, qid_value != null ? (string)qid_value : string.Empty);
        }

        private AttributeInfo ConvertAttributeInfo(PCB.AttributeText attribute, QID.QID qid)
        {
            var name = Type.DefinitionedAttribute.FromViewName(attribute.Attribute);
            var value = attribute.Content;
            var visible = attribute.Visible;
            var qid_value = qid;
            return new AttributeInfo(name, value, visible, qid_value != null ? (string)qid_value : string.Empty);
        }

        private AttributeInfo ConvertAttributeInfo(SymbolHasAttribute attribute)
        {
            var name = Type.DefinitionedAttribute.FromViewName(attribute.Name);
            var value = attribute.Value;
            var visible = attribute.Visible;
            var qid = attribute.QID ?? string.Empty;
            return new AttributeInfo(name, value, visible, qid);
        }

        private AttributeInfo ConvertAttributeInfo(LibraryHasAttribute attribute)
        {
            var name = Type.DefinitionedAttribute.FromViewName(attribute.Name);
            var value = attribute.Value;
            var visible = attribute.Visible;
            var qid = attribute.QID ?? string.Empty;
            return new AttributeInfo(name, value, visible, qid);
        }

        private AttributeInfo ConvertAttributeInfo(PCB.FootPrintHasAttribute attribute)
        {
            var name = Type.DefinitionedAttribute.FromViewName(attribute.Name);
            var value = attribute.Value;
            var visible = attribute.Visible;
            var qid = attribute.QID ?? string.Empty;
            return new AttributeInfo(name, value, visible, qid);
        }
        #endregion
    }
}
