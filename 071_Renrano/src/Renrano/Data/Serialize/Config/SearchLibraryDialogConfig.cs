/*
 * Keeps library search settings as a ConfigSupport section named "SearchLibraryDialogConfig", plus
 * an in-memory list of attribute filters. Each LibraryAttributeFilterSetting pairs an attribute
 * name, an operator name and a text value. IsEnable decides whether a filter is complete enough to
 * use, and IsMatch then tests one value against it. The filter list is marked to be skipped by
 * ProtoBuf, XML and data-contract serialization, and is created lazily with three default filters.
 * FilterIndex and SearchLibraryFileScale correct their stored values when read rather than when
 * written.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Serialize.Config
{
    public class SearchLibraryDialogConfig : ConfigSupport
    {
        public SearchLibraryDialogConfig() : base("SearchLibraryDialogConfig") { }

        public class LibraryAttributeFilterSetting
        {
            /// <summary>
            /// A new filter is switched on and uses the Equals operator name. It still fails
            /// IsEnable until both Attribute and Value are set.
            /// </summary>
            public LibraryAttributeFilterSetting()
            {
                IsAssigned = true;
                Operator = Renrano.Type.MatchOperatorType.Equals.ToString();
            }

            bool _IsAssigned;
            public bool IsAssigned
            {
                get
                {
                    return _IsAssigned;
                }
                set
                {
                    _IsAssigned = value;
                }
            }
            string _Attribute;
            public string Attribute
            {
                get
                {
                    return _Attribute;
                }
                set
                {
                    _Attribute = value;
                }
            }
            string _Operator;
            public string Operator
            {
                get
                {
                    return _Operator;
                }
                set
                {
                    _Operator = value;
                }
            }
            string _Value;
            public string Value
            {
                get
                {
                    return _Value;
                }
                set
                {
                    _Value = value;
                }
            }

            /// <summary>
            /// A filter is usable only when it is assigned, names an attribute, has an operator
            /// found in MatchOperatorType.Dictionary, and has a non-empty value. Any single missing
            /// part gives false.
            /// </summary>
            public bool IsEnable()
            {
                if (!IsAssigned)
                {
                    return false;
                }

                if (string.IsNullOrEmpty(Attribute))
                {
                    return false;
                }

                if (string.IsNullOrEmpty(Operator) || !Renrano.Type.MatchOperatorType.Dictionary.ContainsKey(Operator))
                {
                    return false;
                }
                
                if (string.IsNullOrEmpty(Value))
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Call only after IsEnable returned true, because a null Operator throws here, as does
            /// a null value argument. The comparisons are case-sensitive. An operator text equal to
            /// none of the four names gives false.
            /// </summary>
            public bool IsMatch(string value)
            {
                if (Operator.Equals(Renrano.Type.MatchOperatorType.Equals.ToString()))
                {
                    return value.Equals(Value);
                }

                if (Operator.Equals(Renrano.Type.MatchOperatorType.Contains.ToString()))
                {
                    return value.Contains(Value);
                }

                if (Operator.Equals(Renrano.Type.MatchOperatorType.StartWith.ToString()))
                {
                    return value.StartsWith(Value);
                }

                if (Operator.Equals(Renrano.Type.MatchOperatorType.EndWith.ToString()))
                {
                    return value.EndsWith(Value);
                }

                return false;
            }
        }

        private List<LibraryAttributeFilterSetting> _libraryFilterSettings;
        [ProtoBuf.ProtoIgnore,System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
        public List<LibraryAttributeFilterSetting> LibraryAttributeFilterSettings
        {
            get
            {
                if (_libraryFilterSettings == null)
                {
                    // A list that was never set holds three fresh filters. Because the list is not
                    // serialized, filters are not kept across a save and load.
                    _libraryFilterSettings = new List<LibraryAttributeFilterSetting>() { new LibraryAttributeFilterSetting(), new LibraryAttributeFilterSetting(), new LibraryAttributeFilterSetting() };
                }
                return _libraryFilterSettings;
            }

            set
            {
                _libraryFilterSettings = value;
            }
        }

        private int _filterIndex;
        public int FilterIndex
        { 
            get
            {
                // Reads are clamped to the range 3 to 10 while the stored value stays raw. For
                // example, a stored 0 reads as 3, a stored 12 reads as 10, and a stored 5 reads as
                // 5.
                int min = 3;
                int max = 10;

                if (_filterIndex < min)
                {
                    return min;
                }
                if (_filterIndex > max)
                {
                    return max;
                }

                return _filterIndex;
            }

            set
            {
                _filterIndex = value;
            }
        }

        private string _earchLibraryFileScale;
        public string SearchLibraryFileScale
        {
            get
            {
                // A null or empty stored value is replaced on first read by the AllFile name and
                // kept. The getter therefore never returns null or empty.
                if (string.IsNullOrEmpty(_earchLibraryFileScale))
                {
                    _earchLibraryFileScale = Renrano.Type.SearchLibraryFileScaleType.AllFile.ToString();
                }
                return _earchLibraryFileScale;
            }

            set
            {
                _earchLibraryFileScale = value;
            }
        }

        /// <summary>
        /// Plain auto-properties with no change notification and no default value.
        /// </summary>
        public string AssignFile { get; set; }
        public string MultiAssignFile { get; set; }
    }
}
