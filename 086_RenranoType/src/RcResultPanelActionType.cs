/*
 * Defines three result-panel actions (None, HighLight, Pan) as singletons of private nested
 * subclasses, each with a literal name, a resource-supplied description, a one-bit BigInteger flag
 * and a BitType. The static field initializers build the singletons before the static constructor
 * maps them by ToString() and by flag. Parse offers a lenient text lookup that compares against
 * each singleton's _typeName and returns None for anything unmatched. GetType instead indexes
 * Dictionary and throws on an unknown key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class RcResultPanelActionType : QType
    {
        protected System.Numerics.BigInteger _bit;

        protected BitType _bitType;

        // 以下が自ら定義するもの
        private class NoneItem : RcResultPanelActionType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 0 = 1; None is also the value Parse returns for unmatched text.
            /// </summary>
            public NoneItem() : base("None", Properties.Resources.RCResultControlActionNone, System.Numerics.BigInteger.One << 0, BitType.None) { }
        }

        private class HighLightItem : RcResultPanelActionType
        {
            public HighLightItem() : base("HighLight", Properties.Resources.RCResultControlActionHighLight, System.Numerics.BigInteger.One << 1, BitType.HighLight) { }
        }

        private class PanItem : RcResultPanelActionType
        {
            public PanItem() : base("Pan", Properties.Resources.RCResultControlActionPan, System.Numerics.BigInteger.One << 2, BitType.Pan) { }
        }

        public static RcResultPanelActionType None = new NoneItem();
        public static RcResultPanelActionType HighLight = new HighLightItem();
        public static RcResultPanelActionType Pan = new PanItem();

        public enum BitType
        {
            None,
            HighLight,
            Pan,
            /// <summary>
            /// Evaluates to 3, one past Pan.
            /// </summary>
            __END_OF_ENUM
        }

        public static Dictionary<string, RcResultPanelActionType> Dictionary { get; private set; }
        public static Dictionary<System.Numerics.BigInteger, RcResultPanelActionType> BigIntDictionary { get; private set; }

        /// <summary>
        /// Checks source against None, HighLight and Pan in that order and returns the first
        /// singleton whose _typeName matches; a new item needs its own branch here as well as an
        /// entry in AllType.
        /// </summary>
        public static RcResultPanelActionType Parse(string source)
        {
            if (source == None._typeName)
            {
                return RcResultPanelActionType.None;
            }
            else if (source == HighLight._typeName)
            {
                return RcResultPanelActionType.HighLight;
            }
            else if (source == Pan._typeName)
            {
                return RcResultPanelActionType.Pan;
            }
            else
            {
                // Unrecognised text, e.g. "Zoom", lands here and yields None, the same result as
                // an exact None match, so callers cannot tell the two apart.
                return RcResultPanelActionType.None;
            }
        }

        static RcResultPanelActionType()
        {
            // Must list every singleton; an item missing here is absent from both maps even if
            // Parse handles it.
            var AllType = new RcResultPanelActionType[] {
                None,
                HighLight,
                Pan,
            };

            Dictionary = AllType.ToDictionary(a => a.ToString());
            // Keys are the flags 1, 2 and 4; a repeated flag or ToString() value makes
            // ToDictionary throw during type initialization.
            BigIntDictionary = AllType.ToDictionary(a => a.ToBit());
        }

        protected RcResultPanelActionType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// フラグをBigIntegerに変換します
        /// </summary>
        public System.Numerics.BigInteger ToBit() => _bit;

        /// <summary>
        /// フラグをBitTypeに変換します
        /// </summary>
        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Stringからconstインスタンスを取得します
        /// </summary>
        public static RcResultPanelActionType GetType(string type) => Dictionary[type];

        /// <summary>
        /// 内部オブジェクトに対応する説明のリストを返します
        /// </summary>
        /// <returns>内部オブジェクトに対応する説明のリスト</returns>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
    }
}
