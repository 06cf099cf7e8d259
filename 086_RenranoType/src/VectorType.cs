/*
 * Defines a direction set of none, up, down, left and right as singletons made in the static
 * constructor. Each has a localized name, a description key, a flag bit and a BitType. None is
 * exposed through the public InnerNone class, while the four directions use private subclasses.
 * Dictionary maps every name to its instance for GetType. NoneBit repeats None's bit as a
 * constant, so it can serve in constant expressions such as case labels.
 */
using Renrano.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class VectorType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;

        /// <summary>
        /// Matches the 1 set in InnerNone. Nothing here keeps the two in step, so they must be
        /// changed together.
        /// </summary>
        public const uint NoneBit = 1;

        /// <summary>
        /// Typed as InnerNone rather than VectorType. A separately constructed InnerNone is a
        /// different object, so a reference comparison with this field tells the two apart.
        /// </summary>
        public static InnerNone None;
        public static VectorType ToTop;
        public static VectorType ToBottom;
        public static VectorType ToLeft;
        public static VectorType ToRight;

        public class InnerNone : VectorType
        {
            public InnerNone() : base(Resources.Properties.Resources.VectorType_None,
                                                                       Resources.Properties.Resources.VectorType_None_Description)
            {
                _bit = 1;
                // Bits double per direction, from None (enum 0, bit 1) through ToRight (enum 4,
                // bit 16). For example, ToLeft with ToRight in one mask is 24.
                _bitType = BitType.None;
            }
        }

        private class TopVector : VectorType
        {
            public TopVector() : base(Resources.Properties.Resources.VectorType_ToTop,
                                                                       Resources.Properties.Resources.VectorType_ToTop_Description)
            {
                _bit = 2;
                _bitType = BitType.ToTop;
            }
        }

        private class BottomVector : VectorType
        {
            public BottomVector() : base(Resources.Properties.Resources.VectorType_ToBottom,
                                                                          Resources.Properties.Resources.VectorType_ToBottom_Description)
            {
                _bit = 4;
                _bitType = BitType.ToBottom;
            }
        }

        private class LeftVector : VectorType
        {
            public LeftVector() : base(Resources.Properties.Resources.VectorType_ToLeft, 
                                                                        Resources.Properties.Resources.VectorType_ToLeft_Description)
            {
                _bit = 8;
                _bitType = BitType.ToLeft;
            }
        }

        private class RightVector : VectorType
        {
            public RightVector() : base(Resources.Properties.Resources.VectorType_ToRight, 
                                                                         Resources.Properties.Resources.VectorType_ToRight_Description)
            {
                _bit = 16;
                _bitType = BitType.ToRight;
            }
        }

        static VectorType()
        {
            None = new InnerNone();
            ToTop = new TopVector();
            ToBottom = new BottomVector();
            ToLeft = new LeftVector();
            ToRight = new RightVector();
            // All five fields are assigned before this array is built, because a null entry would
            // make a.ToString() throw inside ToDictionary.
            Dictionary = new[] { None, ToTop, ToBottom, ToLeft, ToRight }.ToDictionary(a => a.ToString());
        }

        protected VectorType(string name, string description)
        {
            _name = name;
            _description = description;
            // Each subclass constructor body overwrites this zero after the base constructor
            // returns.
            _bit = 0;
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static VectorType GetType(string type)
        {
            // Unknown names throw KeyNotFoundException, and lookups are case-sensitive.
            return Dictionary[type];
        }

        public enum BitType
        {
            None,
            ToTop,
            ToBottom,
            ToLeft,
            ToRight,
        }

        public static Dictionary<string, VectorType> Dictionary { get; private set; }
    }
}
