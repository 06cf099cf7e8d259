/*
 * Holds the fixed set of port alignment kinds: left, center and right. Each private subclass sets
 * a name, a resource key and a one-bit flag, and the class publishes one shared instance of each
 * as a static field. The static constructor, which runs after those field initializers, indexes
 * the instances by ToString(). GetType can then map a stored name such as "CenterAlign" back to
 * the same object.
 */
namespace Renrano.Type
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Renrano.Resources;

    /// <summary>
    /// ポート配置タイプ
    /// </summary>
    public abstract class PortAlignType : IBitFormattable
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
        public static PortAlignType Left = new LeftAlignVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PortAlignType Center = new CenterAlignVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PortAlignType Right = new RightAlignVariant();

        /// <summary>
        /// 全タイプ
        /// </summary>
        private static Dictionary<string, PortAlignType> _dict;

        #endregion Enum

        #region Class

        private class LeftAlignVariant : PortAlignType
        {
            public LeftAlignVariant()
                : base("LeftAlign", "LEFT_ALIGN")
            {
                // The three flags are 1, 2 and 4, from Left to Right. A combined mask such as 5 (1
                // | 4) decodes to Left and Right.
                _bit = (ulong)1 << 0;
            }
        }

        private class CenterAlignVariant : PortAlignType
        {
            public CenterAlignVariant()
                : base("CenterAlign", "CENTER_ALIGN")
            {
                _bit = (ulong)1 << 1;
            }
        }

        private class RightAlignVariant : PortAlignType
        {
            public RightAlignVariant()
                : base("RightAlign", "RIGHT_ALIGN")
            {
                _bit = (ulong)1 << 2;
            }
        }

        #endregion Class

        static PortAlignType()
        {
            PortAlignType[] types = new PortAlignType[] { Left, Center, Right };
            // The keys are "LeftAlign", "CenterAlign" and "RightAlign". A repeated name would make
            // ToDictionary throw during type initialisation.
            Dictionary = types.ToDictionary(a => a.ToString(), a => a);
        }

        /// <summary>
        /// PortAlignTypeのコンストラクタ
        /// </summary>
        /// <param name="name">タイプ名称</param>
        /// <param name="description">タイプ説明文</param>
        protected PortAlignType(string name, string description)
        {
            _typeName = name;
            _description = description;
            // Stays zero only until the subclass constructor body, which runs after this one,
            // stores the real flag.
            _bit = 0;
        }

        /// <summary>
        /// タイプの取得
        /// </summary>
        /// <param name="type">タイプ名</param>
        /// <returns>シンボルデータタイプ</returns>
        public static PortAlignType GetType(string type)
        {
            // An unknown or null name throws from the indexer rather than returning a default
            // alignment.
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
            // Returns 1, 2 or 4 for the three published instances; none of them reports 0.
            return _bit;
        }

        /// <summary>
        /// 全タイプ
        /// </summary>
        public static Dictionary<string, PortAlignType> Dictionary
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
