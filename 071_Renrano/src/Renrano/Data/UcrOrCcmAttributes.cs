/*
 * Builds a string-keyed attribute table for one part ID by merging three sources: the part's
 * attributes fetched through API, defaults from the active library attribute category, and local
 * attributes of a Web.Library. The constructor runs the merge only when the ID is non-empty and
 * Parts.UseCcm2IO is set; otherwise the table stays empty. Inserts go through Add, which keeps the
 * first entry for a key or for any key sharing its view name. The order of steps in Assign
 * therefore sets precedence: part attributes, then necessary attributes the part supplies, then
 * library attributes, then component defaults. DefaultAttributeMap supplies default names and
 * values, and CreateResultAttributes filters which library attributes may be copied.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Soap.CCM;
using Renrano.Soap.CCM.PartExtension;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using Parts = Renrano.Data.IO.Parts;
namespace Renrano.Data
{
    public class UcrOrCcmAttributes :
        Dictionary<string, UcrOrCcmAttribute>
    {
        /// <summary>
        /// Selects whether Assign also fills in the distributor part numbers and the category
        /// defaults; Detail leaves them out.
        /// </summary>
        public enum Option
        {
            Component = 0,
            Detail = 1
        }

        /// <summary>
        /// View names of every key written through Add or the indexer setter. IsContained checks
        /// this set so that two keys mapping to the same view name yield only one entry. Nothing
        /// removes names, so the set only grows.
        /// </summary>
        private HashSet<string> _view_names = new HashSet<string>();
        public UcrOrCcmAttributes(string id, Web.Library lib, bool is_cache_only, Option option)
        {
            // A null or empty ID leaves the table empty without any lookup.
            if (string.IsNullOrEmpty(id)) { return; }
            if (Parts.UseCcm2IO)
            {
                Assign(id, lib, is_cache_only, option);
            }
        }
        /// <summary>
        /// Hides Dictionary.Add. Instead of throwing on a duplicate, it ignores the call when the
        /// key or its view name is already present, so the first value written wins. The entry gets
        /// no Type.
        /// </summary>
        public new void Add(string key, string value, bool visible = false)
        {
            var view_name = DefinitionedAttribute.ToViewName(key);
            if (!IsContained(key))
            {
                base.Add(key, new UcrOrCcmAttribute()
                {
                    Value = value,
                    Visible = visible
                });
                _view_names.Add(view_name);
            }
        }
        /// <summary>
        /// Follows the same first-wins rule as the other Add but also records the attribute type.
        /// Assign uses this overload for entries that come from the part or the library.
        /// </summary>
        public void Add(string key, string value, bool visible, UcrOrCcmAttributeType attrtype)
        {
            var view_name = DefinitionedAttribute.ToViewName(key);
            if (!IsContained(key))
            {
                base.Add(key, new UcrOrCcmAttribute()
                {
                    Value = value,
                    Visible = visible,
                    Type = attrtype
                });
                _view_names.Add(view_name);
            }
        }

        /// <summary>
        /// Reads pass straight to the dictionary and throw for a missing key. Writes overwrite
        /// unconditionally, unlike Add, and register the view name so that later Add calls with a
        /// matching key are ignored.
        /// </summary>
        public new UcrOrCcmAttribute this[string key]
        {
            get => base[key]; set
            {
                var view_name = DefinitionedAttribute.ToViewName(key);
                base[key] = value;
                _view_names.Add(view_name);
            }
        }

        /// <summary>
        /// Maps default attribute names to default values as strings. It always starts with five
        /// flags stored as bool.ToString() text ("True" or "False"). It then adds either the active
        /// category's attributes with their default values or, when there is no usable category,
        /// the library's necessary attributes with empty values.
        /// </summary>
        class DefaultAttributeMap 
            : Dictionary<string, string>
        {
            public DefaultAttributeMap() : base()
            {
                var setting = LibraryAttributeSetting.GetDefaultSetting();

                Add(DefinitionedAttribute.ExportNet.ToString(), true.ToString());
                Add(DefinitionedAttribute.ExportBom.ToString(), true.ToString());
                Add(DefinitionedAttribute.OutputBom.ToString(), true.ToString());
                Add(DefinitionedAttribute.IsUnAnnotateReference.ToString(), false.ToString());
                Add(DefinitionedAttribute.IsHiddenGateNumber.ToString(), false.ToString());
                var category = setting.At_LibCategory(setting.ActiveCategory);
                // Falls back when the active category name is empty or cannot be resolved. In both
                // branches only names known to DefinitionedAttribute.Dictionary are added.
                if (category == null || setting.ActiveCategory.IsEmpty())
                {
                    foreach (var attr_name in DefinitionedAttribute.NecessaryAttributesForLibrary)
                    {
                        string attr_value = string.Empty;
                        if (DefinitionedAttribute.Dictionary.ContainsKey(attr_name))
                        {
                            Add(attr_name, attr_value);
                        }
                    }
                    return;
                }
                foreach (var attr in category.Attributes)
                {
                    var value = attr.DefaultValue;
                    if (DefinitionedAttribute.Dictionary.ContainsKey(attr.Name))
                    {
                        Add(attr.Name, value);
                    }
                }
            }

            public string GetOrDefault(string key, string defaultValue)
            {
                if (ContainsKey(key))
                {
                    return this[key];
                }
                return defaultValue;
            }

            /// <summary>
            /// Yields the eight fixed distributor and part-type names plus every key of this map,
            /// each once, because the HashSet drops names that appear in both. Assign passes the
            /// result to GetNecessaryAttributes as the names to look for.
            /// </summary>
            public IEnumerable<string> EnumerateKeys()
            {
                var hset = new HashSet<string>()
                {
                    DefinitionedAttribute.Digi_Key_Part_Number.ToString(),
                    DefinitionedAttribute.Mouser_Part_Number.ToString(),
                    DefinitionedAttribute.CoreStaff_Part_Number.ToString(),
                    DefinitionedAttribute.Chip1Stop_Part_Number.ToString(),
                    DefinitionedAttribute.RS_Components_Part_Number.ToString(),
                    DefinitionedAttribute.ElectricalPartType.ToString(),
                    DefinitionedAttribute.MountType.ToString(),
                    DefinitionedAttribute.PCBFootprint.ToString()
                };
                foreach (var nece in this)
                {
                    hset.Add(nece.Key);
                }
                foreach (var v in hset)
                {
                    yield return v;
                }
            }
        }

        /// <summary>
        /// Lazily yields the library attributes worth copying locally. An attribute qualifies when
        /// it is not of a CCM attribute type, not already a default in necessary_attribute, not the
        /// category ID or reference attribute, not named like any attribute the part returned, and
        /// not a known CCM attribute name.
        /// </summary>
        IEnumerable<AttributeAssign> CreateResultAttributes(Web.Library lib,
            DefaultAttributeMap necessary_attribute,
            IEnumerable<Soap.CCM.Ccm2Attribute> ccm_attributes)
        {
            var except_attributes = new HashSet<string>()
            {
                PartsCcm2IO.GetCategoryIDName(),
                PartsCcm2IO.GetReferenceName()
            };

            except_attributes.AddRange(ccm_attributes.Select(e => e.Name));

            // If no library attribute has a type set, nothing is yielded at all.
            if (lib.Attributes.Any(a=>!a.AttributeType.IsEmpty()))
            {
                foreach (var source in lib.Attributes.Where(a => a == null || !a.AttributeType.IsCcmAttributeType())
                    .Where(a=>!necessary_attribute.ContainsKey(a.AttributeName))
                    .Where(a=> !except_attributes.Contains(a.AttributeName))
                    .Where(a=>!PartsCcm2IO.IsCcmAttribute(a.AttributeName)))
                {
                    yield return source;
                }
            }
        }
        /// <summary>
        /// Fetches the part and fills the table in a fixed order. Because Add keeps the first value
        /// per key or view name, each later step only fills names still missing. If the fetched
        /// object is not a Ccm2PartLatest, the cast yields null and nothing is added.
        /// </summary>
        void Assign(string id, Web.Library lib, bool is_cache_only, Option option)
        {
            Ccm2PartLatest part = null;
            // Chooses the approved revision or the latest one according to the PartsCcm2IO
            // setting; is_cache_only is passed through to the lookup.
            if (PartsCcm2IO.UseApprovedLatest())
            {
                part = API.AtApprovedObject(id, is_cache_only) as Ccm2PartLatest;
            }
            else
            {
                part = API.AtLatestObject(id, is_cache_only) as Ccm2PartLatest;
            }
            if (part != null)
            {
                var attributes_value = part.GetAttributes().ToArray();
                var necessary_attributes = new DefaultAttributeMap();
                // Materialized here so that the library filter runs once, against the part's
                // attribute names.
                var result_attributes = CreateResultAttributes(lib,
                    necessary_attributes, attributes_value).ToArray();
                foreach (var attribute in (attributes_value))
                {
                    // The part's own ID is stored under the CCM_ID key rather than under "ID".
                    if (attribute.Name == "ID")
                    {
                        Add(DefinitionedAttribute.CCM_ID.ToString(), attribute.Value, attribute.Visible, new UcrOrCcmAttributeType(attribute));
                    }
                    else if (attribute.Name == API.GetStatusName())
                    {
                        // The status value goes through StatusAttributeAdvice before it is stored.
                        var val = StatusAttributeAdvice(attribute.Value);
                        Add(attribute.Name, val, attribute.Visible, new UcrOrCcmAttributeType(attribute));
                    }
                    else
                    {
                        Add(attribute.Name, attribute.Value, attribute.Visible, new UcrOrCcmAttributeType(attribute));
                    }
                }
                // OutputBom and IsHiddenGateNumber from the library are collected with visibility
                // false. They are handed to GetNecessaryAttributes together with the key list.
                var others = new List<(string, string, bool)>();
                var lib_output_bom = lib.GetAttribute(DefinitionedAttribute.OutputBom.ToString());
                if (lib_output_bom != null)
                {
                    others.Add((lib_output_bom.AttributeName, lib_output_bom.Value, false));
                }
                var lib_hidden_gate_num = lib.GetAttribute(DefinitionedAttribute.IsHiddenGateNumber.ToString());
                if (lib_hidden_gate_num != null)
                {
                    others.Add((lib_hidden_gate_num.AttributeName, lib_hidden_gate_num.Value, false));
                }
                var reference_name = DefinitionedAttribute.Reference.ToString();
                var reference_attr = lib.GetAttribute(reference_name);
                // Reference visibility follows the library's Reference attribute, but only when
                // the part already supplied a Reference entry; the part's value is kept.
                if(reference_attr != null && ContainsKey(reference_name) && this[reference_name] != null)
                {
                    this[reference_name].Visible = reference_attr.Visible;
                }
                // Necessary attributes obtained from the part get the default attribute type;
                // names the part already provided are skipped by Add.
                foreach (var a in part.GetNecessaryAttributes(necessary_attributes.EnumerateKeys(),others))
                {
                    Add(a.Name, a.Value, a.Visible, UcrOrCcmAttributeType.CreateDefaultAttributeType());
                }
                // Library-local attributes are copied only when API does not report local
                // attributes as disabled.
                if (!API.GetDisableLocalAttribute())
                {
                    foreach (var source in result_attributes)
                    {
                        Add(source.AttributeName, source.Value, source.Visible, UcrOrCcmAttributeType.ToAttributeType(source.AttributeType));
                    }
                }
                // For a component, the eight distributor and part-type names are ensured with
                // their defaults or an empty string, all hidden. A name set by an earlier step
                // keeps its earlier value and visibility.
                if (option == Option.Component)
                {
                    Add(DefinitionedAttribute.Digi_Key_Part_Number.ToString(), necessary_attributes.GetOrDefault(DefinitionedAttribute.Digi_Key_Part_Number.ToString(), string.Empty), false);
                    Add(DefinitionedAttribute.Mouser_Part_Number.ToString(), necessary_attributes.GetOrDefault(DefinitionedAttribute.Mouser_Part_Number.ToString(), string.Empty), false);
                    Add(DefinitionedAttribute.CoreStaff_Part_Number.ToString(), necessary_attributes.GetOrDefault(DefinitionedAttribute.CoreStaff_Part_Number.ToString(), string.Empty), false);
                    Add(DefinitionedAttribute.Chip1Stop_Part_Number.ToString(), necessary_attributes.GetOrDefault(DefinitionedAttribute.Chip1Stop_Part_Number.ToString(), string.Empty), false);
                    Add(DefinitionedAttribute.RS_Components_Part_Number.ToString(), necessary_attributes.GetOrDefault(DefinitionedAttribute.RS_Components_Part_Number.ToString(), string.Empty), false);
                    Add(DefinitionedAttribute.ElectricalPartType.ToString(), necessary_attributes.GetOrDefault(DefinitionedAttribute.ElectricalPartType.ToString(), string.Empty), false);
                    Add(DefinitionedAttribute.MountType.ToString(), necessary_attributes.GetOrDefault(DefinitionedAttribute.MountType.ToString(), string.Empty), false);
                    Add(DefinitionedAttribute.PCBFootprint.ToString(), necessary_attributes.GetOrDefault(DefinitionedAttribute.PCBFootprint.ToString(), string.Empty), false);
                    // Every remaining default from the map is then added hidden, again only where
                    // nothing is present yet.
                    foreach(var nece in necessary_attributes)
                    {
                        Add(nece.Key, nece.Value, false);
                    }
                }
            }
        }

        /// <summary>
        /// キーまたはその表示名が登録済みかどうかを返す
        /// </summary>
        private bool IsContained(string key)
        {
            if (ContainsKey(key))
            {
                return true;
            }
            var view_name = DefinitionedAttribute.ToViewName(key);
            return _view_names.Contains(view_name);
        }

        /// <summary>
        /// Returns the status text unchanged; Assign routes the status attribute's value through
        /// it.
        /// </summary>
        private string StatusAttributeAdvice(string source)
        {
            return source;
        }
    }
}
