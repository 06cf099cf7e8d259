/*
 * Pairs one of seven system attribute keys with an on/off value; the class only stores what its
 * constructor receives.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommand {
    public class NeededInfoOfSystemAttribute {
        public SYSTEM_ATTRIBUTE_KEY Key;
        public bool Value;
        
        public NeededInfoOfSystemAttribute(SYSTEM_ATTRIBUTE_KEY key,bool value) {
            Key = key;
            Value = value;
        }
        /// <summary>
        /// The key that tells which on/off system attribute the Value belongs to.
        /// </summary>
        public enum SYSTEM_ATTRIBUTE_KEY {
            SYSTEM_ATTRIBUTE_KEY_EXPORT_NET,
            SYSTEM_ATTRIBUTE_KEY_EXPORT_BOM,
            SYSTEM_ATTRIBUTE_KEY_UN_ANNOTATE_REFERENCE,
            SYSTEM_ATTRIBUTE_KEY_LOCKED,
            SYSTEM_ATTRIBUTE_KEY_VISIBLE_SILK,
            SYSTEM_ATTRIBUTE_KEY_USE_BOTTOM_FOOTPRINT,
            SYSTEM_ATTRIBUTE_KEY_OUTPUT_BOM,
        }
    }
}
