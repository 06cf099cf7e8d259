/*
 * Defines four diff states (has diff, no diff, setting diff, new) as singleton subclasses. Each
 * state carries a name and a description from the embedded string table, a one-bit BigInteger flag
 * and a BitType tag. The static constructor indexes the states by ToString() text and by flag for
 * GetType and BigIntDictionary lookups, and GetDescriptions lists their descriptions.
 * StringToParse is a separate, lenient path keyed by description text that falls back to NoDiff
 * instead of throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class DiffType : QType
    {
        /// <summary>
        /// ビット
        /// </summary>
        protected BigInteger _bit;

        /// <summary>
        /// ビットタイプ
        /// </summary>
        protected DiffType.BitType _bitType;

        public enum BitType
        {
            HasDiff,
            NoDiff,
            SettingDiff,
            New,
            __END_OF_ENUM
        }

        /// <summary>
        /// 差分あり
        /// </summary>
        public static DiffType HasDiff = new HasDiffStatus();
        private class HasDiffStatus : DiffType
        {
            public HasDiffStatus()
                : base(EmbeddedStringTable.Lookup(34964), EmbeddedStringTable.Lookup(34956), BigInteger.One << 0, DiffType.BitType.HasDiff)
            {
            }
        }

        /// <summary>
        /// 差分なし
        /// </summary>
        public static DiffType NoDiff = new NoDiffStatus();
        private class NoDiffStatus : DiffType
        {
            public NoDiffStatus()
                : base(EmbeddedStringTable.Lookup(35005), EmbeddedStringTable.Lookup(34996), BigInteger.One << 1, DiffType.BitType.NoDiff)
            {
            }
        }

        /// <summary>
        /// 設定差分
        /// </summary>
        public static DiffType SettingDiff = new SettingDiffStatus();
        private class SettingDiffStatus : DiffType
        {
            public SettingDiffStatus()
                : base(EmbeddedStringTable.Lookup(34980), EmbeddedStringTable.Lookup(35672), BigInteger.One << 2, DiffType.BitType.SettingDiff)
            {
            }
        }

        /// <summary>
        /// 新規
        /// </summary>
        public static DiffType New = new NewDiffStatus();
        private class NewDiffStatus : DiffType
        {
            public NewDiffStatus()
                : base(EmbeddedStringTable.Lookup(35653), EmbeddedStringTable.Lookup(35649), BigInteger.One << 3, DiffType.BitType.New)
            {
            }
        }


        /// <summary>
        /// Runs after the static instance fields and the "= null" property initializers, so all
        /// four instances exist here. A duplicate ToString() text or flag would make ToDictionary
        /// throw, surfacing as a TypeInitializationException.
        /// </summary>
        static DiffType()
        {
            var values = new DiffType[] { HasDiff, NoDiff, SettingDiff, New };
            Dictionary = values.ToDictionary(a => a.ToString());
            // The flags are 1, 2, 4 and 8, so BigIntDictionary[4] yields SettingDiff; OR-ed
            // combinations such as 5 are not keys.
            BigIntDictionary = values.ToDictionary(a => a.ToBit());
        }

        protected DiffType(string name, string description, BigInteger bit, DiffType.BitType bitType)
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
        public DiffType.BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// 文字列からこの型に変換する
        /// </summary>
        /// <param name="type">文字列</param>
        public static DiffType GetType(string type)
        {
            // Strict lookup by ToString() text: an unknown string throws KeyNotFoundException and
            // null throws ArgumentNullException, unlike StringToParse, which falls back instead.
            return Dictionary[type];
        }

        /// <summary>
        /// すべての要素の説明文を取得する
        /// </summary>
        /// <returns>要素の説明文の配列</returns>
        public static System.Collections.ObjectModel.ObservableCollection<string> GetDescriptions()
        {
            return new System.Collections.ObjectModel.ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }
        public static Dictionary<string, DiffType> Dictionary { get; private set; } = null;
        public static Dictionary<BigInteger, DiffType> BigIntDictionary { get; private set; } = null;
        /// <summary>
        /// Filled by StringToParseInit and keyed by description text, not by the ToString() text
        /// that Dictionary uses.
        /// </summary>
        static Dictionary<string, DiffType> StringToStatus_Type;

        /// <summary>
        /// Passing New's description returns New; any text that matches none of the four
        /// descriptions returns NoDiff rather than throwing. A null argument still makes
        /// ContainsKey throw ArgumentNullException.
        /// </summary>
        public static DiffType StringToParse(string status_type)
        {
            // The map is rebuilt on every call, so it is in place before the lookup below even if
            // nothing else has set it up.
            StringToParseInit();
            return !StringToStatus_Type.ContainsKey(status_type)
                ? NoDiff : StringToStatus_Type[status_type];
        }

        static void StringToParseInit()
        {
            // The collection initializer calls Add for each pair, so two states sharing a
            // description would throw ArgumentException here on every parse.
            StringToStatus_Type = new Dictionary<string, DiffType>
            {
                {HasDiff.ToDescription(), HasDiff},
                {NoDiff.ToDescription(), NoDiff},
                {SettingDiff.ToDescription(), SettingDiff},
                {New.ToDescription(), New}
            };
        }
    }
}
