/*
 * Models the text encodings UTF-8, Shift_JIS and ASCII as three singleton instances of private
 * subclasses. Each carries a name, a description resource id, a single-bit BigInteger and a
 * BitType value. The static constructor assigns the three public fields and then indexes them by
 * name into Dictionary, used by GetType and GetDescriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class EncodeType
    {
        private string _name, _descriptionId;

        protected BigInteger _bit;
        protected BitType _bitType;
        public static EncodeType UTF8; // UTF-8
        public static EncodeType Shift_JIS; // SHIFT_JIS
        public static EncodeType ASCII;
        public enum BitType
        {
            UTF8,
            Shift_JIS,
            ASCII,
            /// <summary>
            /// Its value is 3, the count of encodings listed above it.
            /// </summary>
            __END_OF_ENUM
        };

        protected EncodeType(string name, string description)
        {
            _name = name;
            _descriptionId = description;

            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_descriptionId);
        }


        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static EncodeType GetType(string type)
        {
            // Only the exact name strings given to the constructors are keys, so unknown or
            // differently spelled names throw KeyNotFoundException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions() 
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(t => Dictionary[t].ToDescription()).ToList());
        }
    
        public static Dictionary<string, EncodeType> Dictionary { get; private set; }
        
        static EncodeType()
        {
            UTF8 = new Utf8Encoder();
            Shift_JIS = new ShiftJisEncoder();
            ASCII = new AsciiEncoder();
            
            
            // Built after the three fields are set; done earlier, ToString would be called on
            // null.
            Dictionary = new List<EncodeType>() { UTF8, Shift_JIS, ASCII }.ToDictionary(t => t.ToString());
        }

        private class Utf8Encoder : EncodeType
        {
            /// <summary>
            /// The name is "UTF-8" with a hyphen, so GetType("UTF-8") finds this entry while
            /// GetType("UTF8"), the field's spelling, throws.
            /// </summary>
            public Utf8Encoder() : base("UTF-8", "Encode_Utf8")
            {
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.UTF8;
            }
        }

        private class ShiftJisEncoder : EncodeType
        {
            public ShiftJisEncoder() : base("Shift_JIS", "Encode_Shift_JIS") 
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Shift_JIS;
            }
        }

        private class AsciiEncoder : EncodeType
        {
            public AsciiEncoder() : base("ASCII", "Encode_ASCII")
            {
                // 1 << 2 = 4; UTF8 is 1 and Shift_JIS is 2, so the three bits never overlap.
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.ASCII;
            }
        }
    }
}
