/*
 * Defines a closed set of bus rule kinds, Format and Name, each a singleton subclass instance
 * holding a one-bit BigInteger and a matching BitType value. The static field initializers create
 * both instances first. The static constructor then indexes them by ToString() text and by bit, so
 * GetType and BigIntDictionary work from the first use of the type.
 */
using Renrano.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type {
    public abstract class BusRuleType : QType {

        protected System.Numerics.BigInteger _bit;
        protected BitType _bitType;

        static BusRuleType() {
            BusRuleType[] types = {
                Format,
                Name,
                };

            // ToDictionary throws on a repeated key, so two rules with the same ToString() text
            // would make the static constructor fail, and every later use of the type would throw
            // TypeInitializationException.
            BusRuleType.Dictionary = types.ToDictionary(a => a.ToString());
            BusRuleType.BigIntDictionary = types.ToDictionary(a => a.ToBit());
        }

        protected BusRuleType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description) {
            this._bit = bit;
            this._bitType = bitType;
        }

        public System.Numerics.BigInteger ToBit() {
            return this._bit;
        }

        public BitType ToBitType() {
            return this._bitType;
        }

        /// <summary>
        /// Indexer lookup, so an unknown string throws KeyNotFoundException instead of returning
        /// null.
        /// </summary>
        public static BusRuleType GetType(string type) {
            return BusRuleType.Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions() {
            return new ObservableCollection<string>(BusRuleType.Dictionary.Keys.Select<string, string>(a => BusRuleType.Dictionary[a].ToDescription()).ToList());
        }

        public static Dictionary<string, BusRuleType> Dictionary { get; private set; }

        public static Dictionary<System.Numerics.BigInteger, BusRuleType> BigIntDictionary { get; private set; }

        public static BusRuleType Format = new FormatBusRule();
        public static BusRuleType Name = new NameBusRule();

        private class FormatBusRule : BusRuleType {

            /// <summary>
            /// The bit is 1 shifted by the rule's BitType value, so Format gets 1 &lt;&lt; 0 = 1
            /// and Name gets 1 &lt;&lt; 1 = 2.
            /// </summary>
            public FormatBusRule() :
                base(
                    Message.BusRuleType_Format_Name,
                    Message.BusRuleType_Format_Description,
                    new System.Numerics.BigInteger(1L) << 0,
                    BitType.Format) {
            }
        }

        private class NameBusRule : BusRuleType {

            public NameBusRule() :
                base(
                    Message.BusRuleType_Name_Name,
                    Message.BusRuleType_Name_Description,
                    new System.Numerics.BigInteger(1L) << 1,
                     BitType.Name) {
            }
        }

        public enum BitType {

            Format,
            Name,

            /// <summary>
            /// Its value is 2, which equals the number of rule instances, since Format is 0 and
            /// Name is 1.
            /// </summary>
            __END_OF_ENUM,
            // Kinds the project bus checks (063) tell apart; no rule carries them, so they sit after the end mark and
            // leave its value as it was.
            ThreeBit,
            Match,
            Include,
            個別ビット,
            一括ビット

            };

    }
}
