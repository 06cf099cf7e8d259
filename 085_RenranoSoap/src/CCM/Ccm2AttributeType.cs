/*
 * Builds an attribute description from an Attribute record, turning its type string into a
 * CustomAttributeType. For list attributes, the list source values are wrapped into both an
 * ordered list and a hash set. The ordered list feeds enumeration and the default value (its first
 * entry), while the set backs membership checks. Both collections stay null when the attribute is
 * not a list or has no list source, and the query methods then return an empty sequence, false or
 * an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    public class Ccm2AttributeType
    {
        #region コンストラクタ
        public Ccm2AttributeType(Attribute attribute)
        {
            Id = attribute.Id;

            var typeString = attribute.Type;
            // Any type string other than CA_BOOL or CA_LIST, including null or an unknown value,
            // maps to Text, and ReadOnlyText is never produced here.
            switch (typeString)
            {
                case "CA_BOOL":
                    Type = CustomAttributeType.Bool;
                    break;
                case "CA_LIST":
                    Type = CustomAttributeType.List;
                    break;
                case "CA_TEXT":
                default:
                    Type = CustomAttributeType.Text;
                    break;
            }
            Name = attribute.Name;
            IsSecret = attribute.Secret;
            IsLinkKey = attribute.LinkKey;
            // Only list attributes get collections, so for Bool and Text both collections stay
            // null.
            if (Type == CustomAttributeType.List)
            {
                _listValues=attribute.ListSource?.Values
                    .Select(a => new Ccm2AttributeListValue(a)).ToList();

                if (_listValues != null)
                {
                    // The set holds the list's entries deduplicated by Value, so the list may keep
                    // duplicates that the set collapses.
                    _listValueSet = new HashSet<Ccm2AttributeListValue>();
                    _listValueSet.UnionWith(_listValues);
                }
            }
        }
        #endregion

        private int? _id;
        public int? Id
        {
            get => _id;
            set => _id = value;
        }

        private string _name;
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// 属性タイプ
        /// </summary>
        private CustomAttributeType _type;
        public CustomAttributeType Type
        {
            get => _type;
            set => _type = value;
        }

        private bool _isSecret;
        public bool IsSecret
        {
            get => _isSecret;
            set => _isSecret = value;
        }

        private bool _isLinkKey;
        public bool IsLinkKey
        {
            get => _isLinkKey;
            set => _isLinkKey = value;
        }

        private List<Ccm2AttributeListValue> _listValues;

        /// <summary>
        /// 属性リスト項目
        /// </summary>
        public IEnumerable<Ccm2AttributeListValue> GetListSource()
        {
            // Yields nothing rather than returning null when there are no list values, so callers
            // can enumerate the result without a null check.
            if (_listValues is null) yield break;

            foreach (var item in _listValues)
                yield return item;
        }

        private HashSet<Ccm2AttributeListValue> _listValueSet;

        /// <summary>
        /// 指定したリスト項目が存在するかどうかを判定します
        /// </summary>
        /// <param name="value">リスト項目</param>
        /// <returns>存在する場合はtrue、それ以外はfalse</returns>
        public bool ContainsListValue(Ccm2AttributeListValue value)
        {
            if (_listValueSet is null) return false;

            // The lookup uses the value-based Equals and GetHashCode of Ccm2AttributeListValue, so
            // a new instance with the same string matches.
            return _listValueSet.Contains(value);
        }

        /// <summary>
        /// この属性に設定されているデフォルト値を取得します
        /// </summary>
        public string GetDefaultValue()
        {
            // For example, a Bool attribute returns "False", and a List attribute with values "A"
            // and "B" returns "A".
            switch (Type)
            {
                case CustomAttributeType.Text:
                    return string.Empty;
                case CustomAttributeType.Bool:
                    return false.ToString();
                case CustomAttributeType.List:
                    var firstItem = _listValues?.FirstOrDefault();

                    if (firstItem != null)
                    {
                        return firstItem.Value;
                    }
                    // An empty or missing list falls through to the empty string below, as does
                    // ReadOnlyText set through the Type property.
                    break;
            }

            return string.Empty;
        }

        /// <summary>
        /// 属性タイプ
        /// </summary>
        public enum CustomAttributeType
        {
            /// <summary>
            /// 文字列
            /// </summary>
            Text = 0,

            /// <summary>
            /// ブール値
            /// </summary>
            Bool = 1,

            /// <summary>
            /// リスト
            /// </summary>
            List = 2,

            /// <summary>
            /// 文字列(編集不可)
            /// </summary>
            ReadOnlyText = 3,
        }
    }
}
