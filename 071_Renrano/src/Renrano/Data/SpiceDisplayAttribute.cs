/*
 * Builds fixed, two-way lookups between the SPICE display attribute keys and their stored label
 * strings, plus one default SpiceDisplayAttribute per key. The static constructor fills all three
 * dictionaries from VisibleKeys, and GetAttributeName with GetString produces each label. Callers
 * translate a key to its label, or a label back to a key, and read the prebuilt attribute objects.
 * SpiceDisplayAttribute holds one label, key, value and visibility flag, and can be copied from
 * another instance.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;
namespace Renrano.Data
{
    public class SpiceDisplayAttributes
    {
        /// <summary>
        /// Drives every dictionary built in the static constructor, so a key missing here has no
        /// label, reverse entry or default attribute. Listing the same key twice makes
        /// Dictionary.Add throw during type initialization.
        /// </summary>
        public static readonly LibraryHasSpiceAttribute.SpiceAttributeKey[] VisibleKeys = new LibraryHasSpiceAttribute.SpiceAttributeKey[]
              {

                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis,
                  
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal,
               
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm,
                LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl,
              }; 

        /// <summary>
        /// Filled in the static constructor. Lookups compare strings with the default
        /// case-sensitive comparer, so a name must include the ".SPICE." prefix exactly.
        /// </summary>
        public static Dictionary<string, LibraryHasSpiceAttribute.SpiceAttributeKey> AttrToKeyDictionary;

        /// <summary>
        /// Created by its initializer, which runs before the static constructor body, so the first
        /// loop can add to it directly.
        /// </summary>
        public static Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, string> KeyToAttrDictionary = new Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, string>();

        public static Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute> AllDisplayAttributes;
        /// <summary>
        /// The order of the loops matters: AllDisplayAttributes reads labels through
        /// GetSpiceDisplayAttributeName, which reads KeyToAttrDictionary, so that dictionary must
        /// be filled first. Any throw in here surfaces as a TypeInitializationException on first
        /// use of the class.
        /// </summary>
        static SpiceDisplayAttributes()
        {
            foreach (var att in VisibleKeys)
            {
                KeyToAttrDictionary.Add(att, GetAttributeName(att));
            }
            AttrToKeyDictionary = new Dictionary<string, LibraryHasSpiceAttribute.SpiceAttributeKey>();
            foreach (var att in VisibleKeys)
            {
                // Labels must be unique to be added here. Each of the 20 visible keys has its own
                // case in GetAttributeName. A second key with no case would also map to
                // String.Empty and collide.
                AttrToKeyDictionary.Add(GetAttributeName(att), att);
            }
            AllDisplayAttributes = new Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute>();
            foreach (var item in VisibleKeys)
            {
                // Every default starts with an empty value and Visible false. The same instances
                // are returned by GetAllDisplayAttribute to every caller, so SetValue on one of
                // them changes it everywhere; Create(src) gives an independent copy.
                AllDisplayAttributes.Add(item, SpiceDisplayAttribute.Create(GetSpiceDisplayAttributeName(item), item));
            }
        }

        public static IEnumerable<SpiceDisplayAttribute> GetAllDisplayAttribute()
        {
            return AllDisplayAttributes.Values;
        }
        /// <summary>
        /// Example: SpiceVisibleSpiceModel gives ".SPICE.SPICE Model". A null from At falls back to
        /// an empty string.
        /// </summary>
        public static string GetSpiceDisplayAttributeName(LibraryHasSpiceAttribute.SpiceAttributeKey key)
        {
            return KeyToAttrDictionary.At(key)??string.Empty;
        }
        /// <summary>
        /// Maps a stored label back to its key. An unknown name gives
        /// SpiceAttributeInvalid, which is not in VisibleKeys, so callers can compare
        /// with it to detect a miss. A null name throws from ContainsKey.
        /// </summary>
        public static LibraryHasSpiceAttribute.SpiceAttributeKey SpiceDisplayAttributeNameToSpiceAttributeKey(string attr_name)
        {
            LibraryHasSpiceAttribute.SpiceAttributeKey key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid;
            if (AttrToKeyDictionary.ContainsKey(attr_name))
            {
                key = AttrToKeyDictionary.At(attr_name);
            }
            return key;
        }

        /// <summary>
        /// Keys with no case fall through to String.Empty, including SpiceAttributeInvalid.
        /// </summary>
        private static string GetAttributeName(LibraryHasSpiceAttribute.SpiceAttributeKey key)
        {
            switch (key)
            {
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis:
                    return GetString("SPICE CS AC analysis");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad:
                    return GetString("SPICE CS Parasitic Propperties");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal:
                    return GetString("SPICE CS DC Value");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse:
                    return GetString("SPICE CS Pulse");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine:
                    return GetString("SPICE CS Sine");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable:
                    return GetString("SPICE CS Table");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis:
                    return GetString("SPICE VS AC analysis");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty:
                    return GetString("SPICE VS Parasitic Properties");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal:
                    return GetString("SPICE VS DC Value");
 
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse:
                    return GetString("SPICE VS Pulse");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine:
                    return GetString("SPICE VS Sine");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp:
                    return GetString("SPICE VS Exp");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm:
                    return GetString("SPICE VS Sffm");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl:
                    return GetString("SPICE VS Pwl");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp:
                    return GetString("SPICE CS Exp");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm:
                    return GetString("SPICE CS Sffm");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl:
                    return GetString("SPICE CS Pwl");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel:
                    return GetString("SPICE Model");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue:
                    return GetString("SPICE Value");
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter:
                    return GetString("SPICE Parameter");

            }
            return String.Empty;

        }
        /// <summary>
        /// Prefixes every label, so SpiceVisibleVsPulse becomes ".SPICE.SPICE VS Pulse".
        /// </summary>
        private static string GetString(string text)
        {
            return ".SPICE." + text;
        }
    }

    /// <summary>
    /// The label and key are fixed after construction. Only Value and Visible can change later, and
    /// only together through SetValue.
    /// </summary>
    public class SpiceDisplayAttribute
    {
        public string AttrName { get; private set; }
        public string Value { get; private set; }
        public bool Visible { get; private set; }
        public LibraryHasSpiceAttribute.SpiceAttributeKey Key { get; private set; }
        public SpiceDisplayAttribute(string attr_name, LibraryHasSpiceAttribute.SpiceAttributeKey key, string value, bool visible)
        {
            this.AttrName = attr_name;
            this.Value = value;
            this.Visible = visible;
            this.Key = key;
        }
        /// <summary>
        /// Sets both fields in one call, so a caller cannot change the value without also stating
        /// visibility.
        /// </summary>
        public void SetValue(string value, bool visible)
        {
            this.Value = value;
            this.Visible = visible;
        }
        /// <summary>
        /// With the defaults, the attribute starts with an empty value and hidden, which matches
        /// what the static constructor builds for each visible key.
        /// </summary>
        public static SpiceDisplayAttribute Create(string attr_name, LibraryHasSpiceAttribute.SpiceAttributeKey key, string value = "", bool visible = false)
        {
            return new SpiceDisplayAttribute(attr_name, key, value, visible);
        }
        /// <summary>
        /// Copies all four fields into a new object, so later SetValue calls on the copy leave src
        /// unchanged. A null src throws on the first property read.
        /// </summary>
        public static SpiceDisplayAttribute Create(SpiceDisplayAttribute src)
        {
            return new SpiceDisplayAttribute(src.AttrName, src.Key, src.Value, src.Visible);
        }
        public override string ToString()
        {
            return String_.F("AttrName:{0} Key:{1} Value:{2} Visible{3}", AttrName, Key.ToString(),Value,Visible.ToString());
        }

    }
}
