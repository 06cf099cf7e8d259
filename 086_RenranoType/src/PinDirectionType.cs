/*
 * Defines four pin direction kinds as singleton objects, each holding a resource name, a resource
 * description and a single-bit ulong. The base constructor stores the name and description and
 * clears the bit. Each private subclass's constructor body then writes its own value (0x01, 0x02,
 * 0x04 or 0x08). The static constructor maps the instances by name for GetType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Resources;

namespace Renrano.Type
{
    public abstract class PinDirectionType : IBitFormattable
    {
        /* 初期化されると後は変更されない */
        private string _name;
        private string _description;
        /// <summary>
        /// The four values are distinct bits, so TopToBottom and LeftToRight together make 0x01 |
        /// 0x04 = 0x05. The bit is still 0 while the base constructor runs.
        /// </summary>
        protected ulong _bit;

        /* 値定義 */
        public static PinDirectionType TopToBottom = new TopToBottomDirectionType();
        public static PinDirectionType BottomToTop = new BottomToTopDirectionType();
        public static PinDirectionType LeftToRight = new LeftToRightDirectionType();
        public static PinDirectionType RightToLeft = new RightToLeftDirectionType();

        public static Dictionary<string, PinDirectionType> Dictionary { get; private set; }

        /* コンストラクタ */
        protected PinDirectionType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            // Hands the stored description to LM.GetTypeResource and returns that result rather
            // than the raw text.
            return LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        /* このクラスのstaticコンストラクタ */
        static PinDirectionType()
        {
            // The keys are the _name texts that ToString returns. Two directions with the same
            // name resource would make ToDictionary throw, and the type would fail to initialize.
            var AllLists = new PinDirectionType[]
            {
                TopToBottom,
                BottomToTop,
                LeftToRight,
                RightToLeft
            };

            /* 文字列と型を辞書にマップする。 */
            Dictionary = AllLists.ToDictionary(a => a.ToString());
        }

        public static PinDirectionType GetType(string type)
        {
            // Throws KeyNotFoundException for text other than the four names.
            return Dictionary[type];
        }

        #region Specific Types

        private class TopToBottomDirectionType : PinDirectionType
        {
            public TopToBottomDirectionType() : base(Resource.TopToBottom, Resource.Description_TopToBottom)
            {
                _bit = 0x01;
            }
        }

        private class BottomToTopDirectionType : PinDirectionType
        {
            public BottomToTopDirectionType() : base(Resource.BottomToTop, Resource.Description_BottomToTop)
            {
                _bit = 0x02;
            }
        }

        private class LeftToRightDirectionType : PinDirectionType
        {
            public LeftToRightDirectionType() : base(Resource.LeftToRight, Resource.Description_LeftToRight)
            {
                _bit = 0x04;
            }
        }

        private class RightToLeftDirectionType : PinDirectionType
        {
            public RightToLeftDirectionType() : base(Resource.RightToLeft, Resource.Description_RightToLeft)
            {
                _bit = 0x08;
            }
        }

        #endregion
    }
}
