/*
 * Builds a fixed lookup table in the ULConverter partial class that maps symbol pin-name strings
 * to a three-value Pair: an int, a replacement name string and a bool. The single method creates a
 * new SafetyDictionary, stores it in the symbolPinMapping field and fills it with 158 hard-coded
 * entries in a set order. The first 37 entries carry true as their third value and the remaining
 * 121 carry false. Because the field is replaced as a whole, code that reads symbolPinMapping sees
 * these entries only after this method has run.
 */
using System;
using Renrano.Utility;
using Renrano.Utility.Collection;

namespace Renrano.Converter.UL {
    public partial class ULConverter : IDisposable {
        /// <summary>
        /// Takes no input and returns nothing; its only effect is the new contents of
        /// symbolPinMapping. Calling it again discards the earlier dictionary object and builds an
        /// identical one, so entries added to the field elsewhere in between do not survive a
        /// second call.
        /// </summary>
        private void initializeMappingDictionary() {
            // A fresh instance is assigned before any Add, so the table never mixes these entries
            // with leftovers from an earlier fill. The Pair type arguments fix the order used in
            // every constructor call below: the int first, the string second and the bool third.
            symbolPinMapping = new SafetyDictionary<string, Pair<int, string, bool>>();
            // Every entry from here through FREQ carries true as its third value. FB maps to
            // itself, and only six keys (FB, RT, CT, DTC, VREF and OUT) have a second value equal
            // to the key.
            symbolPinMapping.Add("FB", new Pair<int, string, bool>(0, "FB", true));
            symbolPinMapping.Add("RT", new Pair<int, string, bool>(1, "RT", true));
            symbolPinMapping.Add("CT", new Pair<int, string, bool>(1, "CT", true));
            symbolPinMapping.Add("DTC", new Pair<int, string, bool>(1, "DTC", true));
            symbolPinMapping.Add("VREF", new Pair<int, string, bool>(1, "VREF", true));
            // VCCB and VCCP both store (1, "VCC", true), so two different keys give equal triples.
            // The second value therefore cannot be traced back to a unique key, and a reverse
            // lookup by replacement name would find several candidates.
            symbolPinMapping.Add("VCCB", new Pair<int, string, bool>(1, "VCC", true));
            symbolPinMapping.Add("VCCP", new Pair<int, string, bool>(1, "VCC", true));
            // BOOST is the only entry whose first value is negative (-1). Code that treats the int
            // as unsigned or as an index must allow for this one key.
            symbolPinMapping.Add("BOOST", new Pair<int, string, bool>(-1, "CT", true));
            // OUT1 and OUT2 both have CT as their second value but differ in their first value, 2
            // and 3. VC and CVC repeat this pattern later with OUT.
            symbolPinMapping.Add("OUT1", new Pair<int, string, bool>(2, "CT", true));
            symbolPinMapping.Add("OUT2", new Pair<int, string, bool>(3, "CT", true));
            // The first value 255 appears in both runs, here and for GATE, LD2 and PIN154, so the
            // stored ints range from -1 to 255.
            symbolPinMapping.Add("OUT3", new Pair<int, string, bool>(255, "RT", true));
            symbolPinMapping.Add("ISENSE+", new Pair<int, string, bool>(255, "CT", true));
            symbolPinMapping.Add("VIN", new Pair<int, string, bool>(255, "DTC", true));
            symbolPinMapping.Add("SHDN", new Pair<int, string, bool>(255, "VREF", true));
            symbolPinMapping.Add("SS", new Pair<int, string, bool>(255, "VCC", true));
            symbolPinMapping.Add("PG", new Pair<int, string, bool>(255, "VCC", true));
            symbolPinMapping.Add("BP", new Pair<int, string, bool>(1, "CT", true));
            symbolPinMapping.Add("_BP", new Pair<int, string, bool>(1, "CT", true));
            symbolPinMapping.Add("CAP1+", new Pair<int, string, bool>(1, "CT", true));
            symbolPinMapping.Add("CAP0+", new Pair<int, string, bool>(1, "VCC", true));
            // IN has OUT as its second value, and so does the OUT key itself, so two different
            // keys share the same replacement name.
            symbolPinMapping.Add("IN", new Pair<int, string, bool>(1, "OUT", true));
            symbolPinMapping.Add("SW", new Pair<int, string, bool>(1, "RT", true));
            symbolPinMapping.Add("EN", new Pair<int, string, bool>(1, "OUT", true));
            symbolPinMapping.Add("GATE", new Pair<int, string, bool>(255, "OUT", true));
            symbolPinMapping.Add("OUT", new Pair<int, string, bool>(0, "OUT", true));
            symbolPinMapping.Add("FAULT", new Pair<int, string, bool>(1, "OUT", true));
            symbolPinMapping.Add("VC", new Pair<int, string, bool>(2, "OUT", true));
            symbolPinMapping.Add("CVC", new Pair<int, string, bool>(3, "OUT", true));
            symbolPinMapping.Add("FREQADJ", new Pair<int, string, bool>(255, "OUT", true));
            // BOOST, BOOST1, BOOST2 and BOOST3 are separate keys with different triples. Each key
            // is a whole string, and nothing here relates one to another by prefix.
            symbolPinMapping.Add("BOOST1", new Pair<int, string, bool>(0, "OUT", true));
            symbolPinMapping.Add("BOOST2", new Pair<int, string, bool>(1, "RT", true));
            symbolPinMapping.Add("BOOST3", new Pair<int, string, bool>(255, "RT", true));
            // Keys may contain parentheses, slashes, spaces and plus or minus signs, as in
            // ISENSE-(GND), BLNK/DIVSYNC and RED B. These characters are part of the stored key
            // strings.
            symbolPinMapping.Add("ISENSE-(GND)", new Pair<int, string, bool>(0, "RT", true));
            symbolPinMapping.Add("VOUT", new Pair<int, string, bool>(0, "OUT", true));
            symbolPinMapping.Add("BLNK/DIVSYNC", new Pair<int, string, bool>(0, "RT", true));
            symbolPinMapping.Add("FA", new Pair<int, string, bool>(0, "FB", true));
            symbolPinMapping.Add("FREQ", new Pair<int, string, bool>(0, "RT", true));
            // From EXT onward every entry has false as its third value. An entry inserted after
            // this point with true would break the clean split into a true run followed by a false
            // run.
            symbolPinMapping.Add("EXT", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("COMP", new Pair<int, string, bool>(0, "RT", false));
            symbolPinMapping.Add("DTSET", new Pair<int, string, bool>(0, "CT", false));
            symbolPinMapping.Add("SLEW/3E-WIRE", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("SEL", new Pair<int, string, bool>(0, "FB", false));
            // LD1/DIRD/DATA is a single key, not three; the slashes belong to the string.
            symbolPinMapping.Add("LD1/DIRD/DATA", new Pair<int, string, bool>(1, "RT", false));
            symbolPinMapping.Add("LD2", new Pair<int, string, bool>(255, "RT", false));
            symbolPinMapping.Add("BGC", new Pair<int, string, bool>(0, "RT", false));
            symbolPinMapping.Add("DC5", new Pair<int, string, bool>(255, "FB", false));
            symbolPinMapping.Add("DC4", new Pair<int, string, bool>(1, "FB", false));
            symbolPinMapping.Add("DC3", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("DC2", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("DC1", new Pair<int, string, bool>(0, "FB", false));
            // The DG and DC groups are listed by descending suffix, and nearly all store (0, "FB",
            // false). The exceptions are DC5 and DC4, which carry 255 and 1 as their first value.
            symbolPinMapping.Add("DG6", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("DG5", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("DG4", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("DG3", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("DG2", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("DG1", new Pair<int, string, bool>(0, "FB", false));
            // The C15 to C1 group is also listed from high to low. C1 here is a different key from
            // the C1+ and C1- entries added further down.
            symbolPinMapping.Add("C15", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("C14", new Pair<int, string, bool>(1, "FB", false));
            symbolPinMapping.Add("C13", new Pair<int, string, bool>(255, "FB", false));
            symbolPinMapping.Add("C12", new Pair<int, string, bool>(1, "FB", false));
            symbolPinMapping.Add("C11", new Pair<int, string, bool>(255, "FB", false));
            symbolPinMapping.Add("C10", new Pair<int, string, bool>(1, "FB", false));
            symbolPinMapping.Add("C9", new Pair<int, string, bool>(1, "FB", false));
            symbolPinMapping.Add("C8", new Pair<int, string, bool>(1, "FB", false));
            symbolPinMapping.Add("C7", new Pair<int, string, bool>(1, "FB", false));
            symbolPinMapping.Add("C6", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("C5", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("C4", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("C3", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("C2", new Pair<int, string, bool>(1, "FB", false));
            symbolPinMapping.Add("C1", new Pair<int, string, bool>(0, "FB", false));
            // G6 to G1 repeat the same triple (0, "FB", false) as most of the DG group above them.
            symbolPinMapping.Add("G6", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("G5", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("G4", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("G3", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("G2", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("G1", new Pair<int, string, bool>(0, "FB", false));
            // CENTER is one of the keys whose second value is GND. The others are G, DOUT, DOUT0
            // to DOUT5, the DIN and DOUT N/P pairs, and TOUT.
            symbolPinMapping.Add("CENTER", new Pair<int, string, bool>(1, "GND", false));
            symbolPinMapping.Add("FINE", new Pair<int, string, bool>(255, "RT", false));
            symbolPinMapping.Add("COARSE", new Pair<int, string, bool>(1, "CT", false));
            // Within the RED, BLUE and GREEN groups only RED B and RED C differ from the common
            // (0, "OUT", false) triple, with 255/"DTC" and 0/"VREF" respectively.
            symbolPinMapping.Add("RED B", new Pair<int, string, bool>(255, "DTC", false));
            symbolPinMapping.Add("RED C", new Pair<int, string, bool>(0, "VREF", false));
            symbolPinMapping.Add("RED A", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("BLUE B", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("BLUE C", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("BLUE A", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("GREEN B", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("GREEN C", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("GREEN A", new Pair<int, string, bool>(0, "OUT", false));
            // The M- and I- keys, MREF and IREF all store the same triple, (0, "FB", false).
            symbolPinMapping.Add("M-B", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("M-C", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("M-D", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("I-B", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("I-C", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("I-D", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("M-E", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("M-F", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("I-E", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("M-A", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("I-A", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("I-F", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("MREF", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("IREF", new Pair<int, string, bool>(0, "FB", false));
            symbolPinMapping.Add("S1", new Pair<int, string, bool>(0, "FB", false));
            // The single-letter keys G, A and B are distinct from longer keys that begin with the
            // same letters, such as GATE or BP.
            symbolPinMapping.Add("G", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("A", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("B", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("C1+", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("C2+", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("C1-", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("C2-", new Pair<int, string, bool>(0, "OUT", false));
            // DIN and DIN0 to DIN3 map to OUT, while the DINxN and DINxP keys below map to GND, so
            // the trailing letter changes the stored second value.
            symbolPinMapping.Add("DIN", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("DIN0", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("DIN1", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("DIN2", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("DIN3", new Pair<int, string, bool>(0, "OUT", false));
            // DOUT and DOUT0 to DOUT5 all store (0, "GND", false), the same triple as the N/P
            // pairs that follow.
            symbolPinMapping.Add("DOUT", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT0", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT1", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT2", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT3", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT4", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT5", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DIN1N", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DIN1P", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DIN2N", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DIN2P", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DIN3N", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DIN3P", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DIN4N", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DIN4P", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT1N", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT1P", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT2N", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT2P", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT3N", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT3P", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT4N", new Pair<int, string, bool>(0, "GND", false));
            symbolPinMapping.Add("DOUT4P", new Pair<int, string, bool>(0, "GND", false));
            // TIN and TOUT follow the DIN/DOUT split: the key ending in IN stores OUT, and the key
            // ending in OUT stores GND.
            symbolPinMapping.Add("TIN", new Pair<int, string, bool>(0, "OUT", false));
            symbolPinMapping.Add("TOUT", new Pair<int, string, bool>(0, "GND", false));
            // PIN142 through PIN158 form a block of 17 entries whose second value is an empty
            // string rather than one of the names used above, so a reader of the second value gets
            // an empty string for these keys.
            symbolPinMapping.Add("PIN142", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN143", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN144", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN145", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN146", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN147", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN148", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN149", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN150", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN151", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN152", new Pair<int, string, bool>(0, "", false));
            // In this block PIN153 and PIN156 store 1 and PIN154 stores 255, while the other
            // entries store 0.
            symbolPinMapping.Add("PIN153", new Pair<int, string, bool>(1, "", false));
            symbolPinMapping.Add("PIN154", new Pair<int, string, bool>(255, "", false));
            symbolPinMapping.Add("PIN155", new Pair<int, string, bool>(0, "", false));
            symbolPinMapping.Add("PIN156", new Pair<int, string, bool>(1, "", false));
            symbolPinMapping.Add("PIN157", new Pair<int, string, bool>(0, "", false));
            // This is the last Add; afterwards the dictionary holds 158 entries, 37 with true and
            // 121 with false.
            symbolPinMapping.Add("PIN158", new Pair<int, string, bool>(0, "", false));
        }
    }
}
