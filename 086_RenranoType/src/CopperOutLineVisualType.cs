/*
 * Defines a fixed set of three copper-outline visibility options as singleton subclasses. Each
 * option carries a name and a description read from the embedded string table, a one-bit
 * BigInteger flag and a BitType tag. The static constructor indexes the three instances by their
 * ToString() text and by their flag. Callers can then turn a string back into the shared instance
 * through GetType or a flag through BigIntDictionary, and list all descriptions through
 * GetDescriptions.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class CopperOutLineVisualType : QType
    {
        /// <summary>
        /// ビット
        /// </summary>
        protected BigInteger _bit;

        /// <summary>
        /// ビットタイプ
        /// </summary>
        protected CopperOutLineVisualType.BitType _bitType;

        /// <summary>
        /// Only AllVisible, StaticOnly and AllHide are given to instances below; no instance in
        /// this class uses the members after __END_OF_ENUM.
        /// </summary>
        public enum BitType
        {
            AllVisible,
            StaticOnly,
            AllHide,
            __END_OF_ENUM,
            // Names the PCB commands (062) use.
            One,
            Three,
            Two
        }

        /// <summary>
        /// すべて表示
        /// </summary>
        public static CopperOutLineVisualType AllVisible = new CopperOutlineAllVisible();
        private class CopperOutlineAllVisible : CopperOutLineVisualType
        {
            public CopperOutlineAllVisible()
                : base(EmbeddedStringTable.Lookup(34840), EmbeddedStringTable.Lookup(34835), BigInteger.One << 0, CopperOutLineVisualType.BitType.AllVisible)
            {
            }
        }

        /// <summary>
        /// 静的なもののみ表示
        /// </summary>
        public static CopperOutLineVisualType StaticOnly = new CopperOutlineStaticOnly();
        private class CopperOutlineStaticOnly : CopperOutLineVisualType
        {
            public CopperOutlineStaticOnly()
                : base(EmbeddedStringTable.Lookup(34862), EmbeddedStringTable.Lookup(34849), BigInteger.One << 1, CopperOutLineVisualType.BitType.StaticOnly)
            {
            }
        }

        /// <summary>
        /// すべて隠す
        /// </summary>
        public static CopperOutLineVisualType AllHide = new CopperOutlineAllHide();
        private class CopperOutlineAllHide : CopperOutLineVisualType
        {
            public CopperOutlineAllHide()
                : base(EmbeddedStringTable.Lookup(35068), EmbeddedStringTable.Lookup(35060), BigInteger.One << 2, CopperOutLineVisualType.BitType.AllHide)
            {
            }
        }


        /// <summary>
        /// Static field and property initializers run in textual order before this body, so the
        /// three instances already exist here and the "= null" property initializers cannot
        /// overwrite the dictionaries built here. ToDictionary throws on a duplicate key, which
        /// would surface as a TypeInitializationException on first use of the class.
        /// </summary>
        static CopperOutLineVisualType()
        {
            var values = new CopperOutLineVisualType[] { AllVisible, StaticOnly, AllHide };
            Dictionary = values.ToDictionary(a => a.ToString());
            // The flags are 1, 2 and 4, so every key is distinct; BigIntDictionary[2] yields
            // StaticOnly, while an OR-ed value such as 3 is not a key.
            BigIntDictionary = values.ToDictionary(a => a.ToBit());
        }

        protected CopperOutLineVisualType(string name, string description, BigInteger bit, CopperOutLineVisualType.BitType bitType)
            : base(name, description)
        {
            //ビット
            _bit = bit;

            //ビットタイプ
            _bitType = bitType;
        }

        /// <summary>
        /// ビットのゲッター
        /// </summary>
        public BigInteger ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// ビットタイプを取得する
        /// </summary>
        /// <returns>ビットタイプ</returns>
        public CopperOutLineVisualType.BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// 文字列からこの型に変換する
        /// </summary>
        /// <param name="type">文字列</param>
        public static CopperOutLineVisualType GetType(string type)
        {
            // Plain indexer lookup: a string that matches no instance's ToString() text throws
            // KeyNotFoundException, and null throws ArgumentNullException.
            return Dictionary[type];
        }

        /// <summary>
        /// すべての要素の説明文を取得する
        /// </summary>
        /// <returns>要素の説明文の配列</returns>
        public static System.Collections.ObjectModel.ObservableCollection<string> GetDescriptions()
        {
            // Builds a new collection on every call, so a caller that edits the returned list
            // changes neither the dictionary nor the lists given to other callers.
            return new System.Collections.ObjectModel.ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }
        public static Dictionary<string, CopperOutLineVisualType> Dictionary { get; private set; } = null;
        public static Dictionary<BigInteger, CopperOutLineVisualType> BigIntDictionary { get; private set; } = null;
    }
}
