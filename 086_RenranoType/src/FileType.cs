/*
 * Defines five file-format kinds as single instances of private nested subclasses. Each instance
 * passes a name and description to the QType base and holds a BigInteger bit equal to 1 shifted by
 * its BitType value. After the static fields are created, the static constructor indexes the
 * instances both by ToString text and by bit, so a format can be found from either.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class FileType : QType
    {
        public enum BitType
        {
            Text = 0,
            CSV = 1,
            Excel = 2,
            HTML = 3,
            XML = 4,
            /// <summary>
            /// Takes the value 5, one past XML, and has no matching instance or bit.
            /// </summary>
            __END_OF_ENUM,
            // The name the PCB commands (062) give the CSV format.
            Crd = CSV
        }
        protected System.Numerics.BigInteger _bit;
        protected BitType _bitType;
        public static FileType Text = new TextFileType();
        public static FileType CSV = new CsvFileType();
        public static FileType Excel = new ExcelFileType();
        public static FileType HTML = new HtmlFileType();
        public static FileType XML = new XmlFileType();

        /// <summary>
        /// Text gets bit 1 (1 &lt;&lt; 0); CSV, Excel, HTML and XML follow with 2, 4, 8 and 16.
        /// </summary>
        private class TextFileType : FileType
        {
            public TextFileType()
                :base("Text", langtran.FileType_Text, new System.Numerics.BigInteger(1L) << (int)BitType.Text, BitType.Text)
            {
            }
        }
        private class CsvFileType : FileType
        {
            public CsvFileType()
                : base("CSV", langtran.FileType_CSV, new System.Numerics.BigInteger(1L) << (int)BitType.CSV, BitType.CSV)
            {
            }
        }
        private class ExcelFileType : FileType
        {
            public ExcelFileType()
                : base("Excel", langtran.FileType_Excel, new System.Numerics.BigInteger(1L) << (int)BitType.Excel, BitType.Excel)
            {
            }
        }
        private class HtmlFileType : FileType
        {
            public HtmlFileType()
                : base("HTML", langtran.FileType_HTML, new System.Numerics.BigInteger(1L) << (int)BitType.HTML, BitType.HTML)
            {
            }
        }
        private class XmlFileType : FileType
        {
            public XmlFileType()
                : base("XML", langtran.FileType_XML, new System.Numerics.BigInteger(1L) << (int)BitType.XML, BitType.XML)
            {
            }
        }
        protected FileType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
        {
            // The bit is passed in by each subclass rather than set afterwards, so it is already
            // final when the static constructor reads ToBit.
            _bit = bit;
            _bitType = bitType;
        }
        public System.Numerics.BigInteger ToBit()
        {
            return _bit;
        }
        public BitType ToBitType()
        {
            return _bitType;
        }

        public static Dictionary<string, FileType> Dictionary
        {
            get;
            private set;
        }
        /// <summary>
        /// Maps each single bit to its instance, for example 4 to Excel; a value that combines
        /// several bits, such as 6, is not a key.
        /// </summary>
        public static Dictionary<System.Numerics.BigInteger, FileType> BigIntDictionary
        {
            get;
            private set;
        }
        /// <summary>
        /// Throws KeyNotFoundException for text that is not an exact ToString key, and
        /// ArgumentNullException for null.
        /// </summary>
        public static FileType GetType(string type)
        {
            return Dictionary[type];
        }
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys
                .Select(a => Dictionary[a].ToDescription()).ToList());
        }

        static FileType()
        {
            var all = new[]
            {
                Text,
                CSV,
                Excel,
                HTML,
                XML,
            };
            Dictionary = all.ToDictionary(a => a.ToString());
            // Both ToDictionary calls throw on a duplicate key, so each format's ToString text and
            // bit must be distinct, or the type fails to initialize.
            BigIntDictionary = all.ToDictionary(a => a.ToBit());
        }
    }
}
