/*
 * Defines a fixed set of file-extension kinds. Each kind is a single instance of a private nested
 * subclass that records a short extension name, a description value from langtran and a one-bit
 * flag. Static field initializers create the 31 instances in declaration order, and the static
 * constructor then indexes them by their ToString text into Dictionary, which GetType and
 * GetDescriptions read. Each instance's ulong bit equals 1 shifted left by its BitType value, so
 * several kinds can be combined into one mask and told apart again. Subclass constructors run the
 * base constructor first, which zeroes the bit, and then set the real bit and enum value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    /// <summary>
    /// Adding a kind takes a nested subclass, a static field, a BitType member and an entry in the
    /// static constructor's array, all kept in step so that the bit stays 1 shifted by the enum
    /// value.
    /// </summary>
    public abstract class ExtensionType : IBitFormattable
    {
        /// <summary>
        /// Field initializers run in this textual order before the static constructor body, so
        /// every field is non-null by the time Dictionary is built from them.
        /// </summary>
        public static ExtensionType Frame = new FrameExtensionType();
        public static ExtensionType zpin = new PinExtensionType();
        public static ExtensionType Power = new PowerExtensionType();
        public static ExtensionType Potential = new PotentialExtensionType();
        public static ExtensionType zcon = new ConnectorExtensionType();
        public static ExtensionType Symbol = new SymbolExtensionType();
        public static ExtensionType Part = new PartExtensionType();
        public static ExtensionType Schematic = new SchematicExtensionType();
        public static ExtensionType Project = new ProjectExtensionType();
        public static ExtensionType Block = new BlockExtensionType();
        public static ExtensionType xls = new ExcelExtensionType();
        public static ExtensionType txt = new TextExtensionType();
        public static ExtensionType csv = new CsvExtensionType();
        public static ExtensionType bmp = new BmpExtensionType();
        public static ExtensionType jpg = new JpgExtensionType();
        public static ExtensionType ComponentPad = new ComponentPadExtensionType();
        public static ExtensionType Sketch = new SketchExtensionType();
        public static ExtensionType PcbSymbol = new PcbSymbolExtensionType();
        public static ExtensionType Pcb = new PcbExtensionType();
        public static ExtensionType cpr = new CprExtensionType();
        public static ExtensionType batchprint = new BatchPrintExtensionType();
        public static ExtensionType bomConfig = new BomConfigExtensionType();
        public static ExtensionType cor = new CorExtensionType();
        public static ExtensionType fnt = new FontExtensionType();
        public static ExtensionType attributeConfig = new AttributeConfigExtensionType();
        public static ExtensionType shtcutConfig = new ShortcutConfigExtensionType();
        public static ExtensionType config = new ConfigExtensionType();
        public static ExtensionType print = new PrintExtensionType();
        public static ExtensionType edf = new EdfExtensionType();
        public static ExtensionType gbr = new GerberExtensionType();
        public static ExtensionType drl = new DrillExtensionType();
        /// <summary>
        /// Each member's value is the exponent of the matching instance's bit: for example Symbol =
        /// 5 pairs with _bit 32, which is 1 &lt;&lt; 5. A new member must keep this pairing and
        /// stay below 64 to fit in the ulong.
        /// </summary>
        public enum BitType
        {
            Frame = 0,
            zpin = 1,
            Power = 2,
            Potential = 3,
            zcon = 4,
            Symbol = 5,
            Part = 6,
            Schematic = 7,
            Project = 8,
            Block = 9,
            xls = 10,
            txt = 11,
            csv = 12,
            bmp = 13,
            jpg = 14,
            ComponentPad = 15,
            Sketch = 16,
            PcbSymbol = 17,
            Pcb = 18,
            cpr = 19,
            batchprint = 20,
            bomConfig = 21,
            cor = 22,
            fnt = 23,
            attributeConfig = 24,
            shtcutConfig = 25,
            config = 26,
            print = 27,
            edf = 28,
            gbr = 29,
            drl = 30
        }
        /// <summary>
        /// Holds the short extension name passed as the constructor's name argument, not its
        /// description argument; ToString builds the Dictionary key from it.
        /// </summary>
        private string description;
        /// <summary>
        /// Holds the constructor's description argument; ToDescription passes it to
        /// System.LM.GetTypeResource.
        /// </summary>
        private string __description;
        /// <summary>
        /// Single-bit flag that each subclass constructor sets; it is 0 only between the base
        /// constructor and the subclass constructor body.
        /// </summary>
        protected ulong _bit;
        protected BitType _bitType;

        /// <summary>
        /// Stores both strings and resets the bit to 0. The subclass constructor body runs after
        /// this and replaces the bit with the kind's own power of two, and it also sets _bitType.
        /// </summary>
        protected ExtensionType(string name, string description)
        {
            this.description = name;
            this.__description = description;
            this._bit = 0;
        }
        /// <summary>
        /// Frame kind: name "zfrm", bit 1 (1 &lt;&lt; 0) and BitType.Frame. The subclasses below
        /// follow the same pattern, each doubling the bit, up to drl with 1073741824 (1 &lt;&lt;
        /// 30).
        /// </summary>
        private class FrameExtensionType : ExtensionType
        {
            public FrameExtensionType()
                :base("zfrm", langtran.ExtensionType_zfrm)
            {
                _bit = 1;
                _bitType = BitType.Frame;
            }
        }
        private class PinExtensionType : ExtensionType
        {
            public PinExtensionType()
                : base("zpin", langtran.ExtensionType_zpin)
            {
                _bit = 2;
                _bitType = BitType.zpin;
            }
        }
        private class PowerExtensionType : ExtensionType
        {
            public PowerExtensionType()
                : base("zpow", langtran.ExtensionType_zpow)
            {
                _bit = 4;
                _bitType = BitType.Power;
            }
        }
        private class PotentialExtensionType : ExtensionType
        {
            public PotentialExtensionType()
                : base("zpot", langtran.ExtensionType_zpot)
            {
                _bit = 8;
                _bitType = BitType.Potential;
            }
        }
        private class ConnectorExtensionType : ExtensionType
        {
            public ConnectorExtensionType()
                : base("zcon", langtran.ExtensionType_zcon)
            {
                _bit = 16;
                _bitType = BitType.zcon;
            }
        }
        private class SymbolExtensionType : ExtensionType
        {
            public SymbolExtensionType()
                : base("zsym", langtran.ExtensionType_zsym)
            {
                _bit = 32;
                _bitType = BitType.Symbol;
            }
        }
        private class PartExtensionType : ExtensionType
        {
            public PartExtensionType()
                : base("zprt", langtran.ExtensionType_zprt)
            {
                _bit = 64;
                _bitType = BitType.Part;
            }
        }
        private class SchematicExtensionType : ExtensionType
        {
            public SchematicExtensionType()
                : base("zsch", langtran.ExtensionType_zsch)
            {
                _bit = 128;
                _bitType = BitType.Schematic;
            }
        }
        private class ProjectExtensionType : ExtensionType
        {
            public ProjectExtensionType()
                : base("zprj", langtran.ExtensionType_zprj)
            {
                _bit = 256;
                _bitType = BitType.Project;
            }
        }
        private class BlockExtensionType : ExtensionType
        {
            public BlockExtensionType()
                : base("zblk", langtran.ExtensionType_zblk)
            {
                _bit = 512;
                _bitType = BitType.Block;
            }
        }
        private class ExcelExtensionType : ExtensionType
        {
            public ExcelExtensionType()
                : base("xls", langtran.ExtensionType_xls)
            {
                _bit = 1024;
                _bitType = BitType.xls;
            }
        }
        private class TextExtensionType : ExtensionType
        {
            public TextExtensionType()
                : base("txt", langtran.ExtensionType_txt)
            {
                _bit = 2048;
                _bitType = BitType.txt;
            }
        }
        private class CsvExtensionType : ExtensionType
        {
            public CsvExtensionType()
                : base("csv", langtran.ExtensionType_csv)
            {
                _bit = 4096;
                _bitType = BitType.csv;
            }
        }
        private class BmpExtensionType : ExtensionType
        {
            public BmpExtensionType()
                : base("bmp", langtran.ExtensionType_bmp)
            {
                _bit = 8192;
                _bitType = BitType.bmp;
            }
        }
        private class JpgExtensionType : ExtensionType
        {
            public JpgExtensionType()
                : base("jpg", langtran.ExtensionType_jpg)
            {
                _bit = 16384;
                _bitType = BitType.jpg;
            }
        }
        /// <summary>
        /// ComponentPad, Sketch, PcbSymbol and Pcb again use z-prefixed names that differ from
        /// their field names, for example "zcpd" here. Lookups through GetType must use these
        /// names, not the field names.
        /// </summary>
        private class ComponentPadExtensionType : ExtensionType
        {
            public ComponentPadExtensionType()
                : base("zcpd", langtran.ExtensionType_zcpd)
            {
                _bit = 32768;
                _bitType = BitType.ComponentPad;
            }
        }
        private class SketchExtensionType : ExtensionType
        {
            public SketchExtensionType()
                : base("zpsk", langtran.ExtensionType_zpsk)
            {
                _bit = 65536;
                _bitType = BitType.Sketch;
            }
        }
        private class PcbSymbolExtensionType : ExtensionType
        {
            public PcbSymbolExtensionType()
                : base("zpcbsym", langtran.ExtensionType_zpcbsym)
            {
                _bit = 131072;
                _bitType = BitType.PcbSymbol;
            }
        }
        private class PcbExtensionType : ExtensionType
        {
            public PcbExtensionType()
                : base("zpcb", langtran.ExtensionType_zpcb)
            {
                _bit = 262144;
                _bitType = BitType.Pcb;
            }
        }
        private class CprExtensionType : ExtensionType
        {
            public CprExtensionType()
                : base("cpr", langtran.ExtensionType_cpr)
            {
                _bit = 524288;
                _bitType = BitType.cpr;
            }
        }
        private class BatchPrintExtensionType : ExtensionType
        {
            public BatchPrintExtensionType()
                : base("batchprint", langtran.ExtensionType_batchprint)
            {
                _bit = 1048576;
                _bitType = BitType.batchprint;
            }
        }
        private class BomConfigExtensionType : ExtensionType
        {
            public BomConfigExtensionType()
                : base("bomConfig", langtran.ExtensionType_bomConfig)
            {
                _bit = 2097152;
                _bitType = BitType.bomConfig;
            }
        }
        private class CorExtensionType : ExtensionType
        {
            public CorExtensionType()
                : base("cor", langtran.ExtensionType_cor)
            {
                _bit = 4194304;
                _bitType = BitType.cor;
            }
        }
        private class FontExtensionType : ExtensionType
        {
            public FontExtensionType()
                : base("fnt", langtran.ExtensionType_fnt)
            {
                _bit = 8388608;
                _bitType = BitType.fnt;
            }
        }
        private class AttributeConfigExtensionType : ExtensionType
        {
            public AttributeConfigExtensionType()
                : base("attributeConfig", langtran.ExtensionType_attributeConfig)
            {
                _bit = 16777216;
                _bitType = BitType.attributeConfig;
            }
        }
        private class ShortcutConfigExtensionType : ExtensionType
        {
            public ShortcutConfigExtensionType()
                : base("shtcutConfig", langtran.ExtensionType_shtcutConfig)
            {
                _bit = 33554432;
                _bitType = BitType.shtcutConfig;
            }
        }
        private class ConfigExtensionType : ExtensionType
        {
            public ConfigExtensionType()
                : base("config", langtran.ExtensionType_config)
            {
                _bit = 67108864;
                _bitType = BitType.config;
            }
        }
        private class PrintExtensionType : ExtensionType
        {
            public PrintExtensionType()
                : base("print", langtran.ExtensionType_print)
            {
                _bit = 134217728;
                _bitType = BitType.print;
            }
        }
        private class EdfExtensionType : ExtensionType
        {
            public EdfExtensionType()
                : base("edf", langtran.ExtensionType_edf)
            {
                _bit = 268435456;
                _bitType = BitType.edf;
            }
        }
        private class GerberExtensionType : ExtensionType
        {
            public GerberExtensionType()
                : base("gbr", langtran.ExtensionType_gbr)
            {
                _bit = 536870912;
                _bitType = BitType.gbr;
            }
        }
        /// <summary>
        /// Highest kind: bit 1073741824 is 1 &lt;&lt; 30, so the 31 kinds fill the low 31 bits of
        /// the ulong, and the mask of every kind combined is 2147483647.
        /// </summary>
        private class DrillExtensionType : ExtensionType
        {
            public DrillExtensionType()
                : base("drl", langtran.ExtensionType_drl)
            {
                _bit = 1073741824;
                _bitType = BitType.drl;
            }
        }
        /// <summary>
        /// Returns a fixed prefix followed by the short name, for example the prefix plus "csv" for
        /// the csv kind. This full string, not the bare name, is the Dictionary key.
        /// </summary>
        public override string ToString()
        {
            return "拡張子 : " + description;
        }
        /// <summary>
        /// Resolves the stored description through System.LM.GetTypeResource on every call; the
        /// result is not kept on the instance.
        /// </summary>
        public string ToDescription()
        {
            return System.LM.GetTypeResource(__description);
        }
        /// <summary>
        /// Returns the kind's single-bit flag, for example 4096 for csv. OR-ing ToBit values builds
        /// a mask, and (mask &amp; kind.ToBit()) != 0 tests whether a kind is in it.
        /// </summary>
        public ulong ToBit()
        {
            return _bit;
        }
        /// <summary>
        /// Returns the enum member whose value is the exponent of the bit, for example BitType.csv
        /// (12) for bit 4096.
        /// </summary>
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Filled once by the static constructor, keyed by each kind's ToString text; the private
        /// setter means only this class assigns the dictionary itself.
        /// </summary>
        public static Dictionary<string, ExtensionType> Dictionary
        {
            get;
            private set;
        }

        /// <summary>
        /// Throws KeyNotFoundException when the text is not an exact key, which includes a bare
        /// name such as "csv" without the ToString prefix, and throws ArgumentNullException for
        /// null.
        /// </summary>
        public static ExtensionType GetType(string type)
        {
            return Dictionary[type];
        }
        /// <summary>
        /// Builds a new collection on every call, with one description per kind in the dictionary's
        /// key enumeration order, by looking each key up again and calling ToDescription.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys
                .Select(a => Dictionary[a].ToDescription()).ToList());
        }

        /// <summary>
        /// Runs after all static field initializers. ToDictionary throws if two kinds produce the
        /// same ToString text, and the type would then fail to initialize.
        /// </summary>
        static ExtensionType()
        {
            // A kind left out of this array still exists as a field, but GetType cannot find it
            // and GetDescriptions does not list it.
            Dictionary = new[] {
                Frame, zpin, Power, Potential, zcon, Symbol, Part, Schematic, Project, Block, xls, txt, csv, bmp, jpg, ComponentPad, Sketch,
                PcbSymbol, Pcb, cpr, batchprint,  bomConfig, cor, fnt, attributeConfig, shtcutConfig, config, print, edf, gbr, drl,
            }.ToDictionary(a => a.ToString());
        }
    }
}
