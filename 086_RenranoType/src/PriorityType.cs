/*
 * Holds the fixed set of three priority levels. Each private subclass sets a name, a resource key
 * and a one-bit flag, and the class publishes one shared instance of each as a static field. The
 * static constructor indexes those instances by ToString(), so GetType can turn a stored name such
 * as "Middle" back into the same instance.
 */
namespace Renrano.Type
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Renrano.Resources;

    /// <summary>
    /// 優先度タイプ
    /// </summary>
    public abstract class PriorityType : IBitFormattable
    {
        #region Enum

        /// <summary>タイプ名</summary>
        private string _typeName;

        /// <summary>解説 </summary>
        private string _description;

        /// <summary>フォーマット用フラグ</summary>
        protected ulong _bit;

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PriorityType Hi = new HiPriorityVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PriorityType Middle = new MiddlePriorityVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PriorityType Low = new LowPriorityVariant();

        /// <summary>
        /// 全タイプ
        /// </summary>
        private static Dictionary<string, PriorityType> _dict;

        #endregion Enum

        #region Class

        private class HiPriorityVariant : PriorityType
        {
            public HiPriorityVariant()
                : base("Hi", "HI")
            {
                // Flags run 1, 2, 4 from Hi to Low. A larger ToBit() value therefore means a lower
                // priority, not a higher one.
                _bit = (ulong)1 << 0;
            }
        }

        private class MiddlePriorityVariant : PriorityType
        {
            public MiddlePriorityVariant()
                : base("Middle", "MIDDLE")
            {
                _bit = (ulong)1 << 1;
            }
        }

        private class LowPriorityVariant : PriorityType
        {
            public LowPriorityVariant()
                : base("Low", "LOW")
            {
                _bit = (ulong)1 << 2;
            }
        }

        #endregion Class

        /// <summary>
        /// The static field initializers for Hi, Middle and Low run before this body, so the array
        /// holds three built instances.
        /// </summary>
        static PriorityType()
        {
            PriorityType[] types = new PriorityType[] { Hi, Middle, Low };
            // If two levels report the same ToString(), ToDictionary throws and initialisation of
            // the whole type breaks.
            Dictionary = types.ToDictionary(a => a.ToString(), a => a);
        }

        /// <summary>
        /// PriorityTypeのコンストラクタ
        /// </summary>
        /// <param name="name">タイプ名称</param>
        /// <param name="description">タイプ説明文</param>
        protected PriorityType(string name, string description)
        {
            _typeName = name;
            _description = description;
            // Stays zero only until the subclass constructor body runs next and stores the level's
            // flag.
            _bit = 0;
        }

        /// <summary>
        /// タイプの取得
        /// </summary>
        /// <param name="type">タイプ名</param>
        /// <returns>シンボルデータタイプ</returns>
        public static PriorityType GetType(string type)
        {
            // "Hi", "Middle" and "Low" are the only keys. Any other string throws
            // KeyNotFoundException, and so does a different casing, because the default string
            // comparer is case-sensitive.
            return Dictionary[type];
        }

        /// <summary>
        /// タイプ名の取得
        /// </summary>
        /// <returns>タイプ名</returns>
        public override string ToString() { return _typeName; }

        /// <summary>
        /// 説明の取得
        /// </summary>
        /// <returns>説明文</returns>
        public string ToDescription() { return LM.GetTypeResource(_description); }

        /// <summary>
        /// フォーマット値の取得
        /// </summary>
        /// <returns>フォーマット値</returns>
        public ulong ToBit()
        {
            // Returns 1, 2 or 4 for the published instances, so the values can be ORed into a
            // mask.
            return _bit;
        }

        /// <summary>
        /// 全タイプ
        /// </summary>
        public static Dictionary<string, PriorityType> Dictionary
        {
            get
            {
                return _dict;
            }

            private set
            {
                _dict = value;
            }
        }
    }
}
