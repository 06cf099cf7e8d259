/*
 * Builds the URI for a part search. The constructor picks the latest or the normal endpoint. Each
 * successful `AddKeyword` appends one keyword parameter, wrapped as AND(keyword,attributeId) for
 * the link attribute, and `ToUri` returns the built string.
 */
using Renrano.Utility.Debug;
using System;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    public class GetPartsSearchByRequest : CcmRequest
    {
        private List<string>       _keywords;
        private string             _uri;
        private Ccm2LinkAttribute _link_attribute;

        public GetPartsSearchByRequest(Ccm2LinkAttribute link_attribute, bool is_latest = false)
        {
            if (is_latest) _uri = _to_uri(SDM_CSC._part_search_latest);
            else _uri = _to_uri(SDM_CSC._part_search);
            _link_attribute = link_attribute;
            _keywords = new List<string>();
        }

        /// <summary>
        /// Returns false and leaves the URI unchanged when the link attribute is not a CCM
        /// attribute or when the longer URI would go past 4096 characters. A keyword is therefore
        /// either added in full or not at all.
        /// </summary>
        public bool AddKeyword(string keyword)
        {
            string encoded_keyword = Uri.EscapeDataString(keyword);
            string text            = _uri;

            switch (_link_attribute.GetType().Item1)
            {
                // Only a CCM attribute carries the attribute (Item2) the keyword is matched on.
                case Ccm2LinkAttribute.LinkAttributeType.Ccm2Attribute:
                    // The keyword is escaped before wrapping. For example, "a b" with attribute id
                    // 12 becomes AND(a%20b,12).
                    encoded_keyword = $"AND({encoded_keyword},{_link_attribute.GetType().Item2.Id})";
                    break;
                default:
                    Setting.Break();
                    return false;
            }
            text = $"{text}&{SDM_CSC._keyword}={encoded_keyword}";
            // The limit covers the whole URI, so each accepted keyword leaves less room for the
            // next.
            if (text.Length > 4096)
                return false;
            _uri = text;
            _keywords.Add(keyword);

            return true;
        }

        public override string ToUri()
        {
            return _uri;
        }
    }
}
