/*
 * Defines six closed sets of named options as abstract classes: OdbLayerType, DRCErrorType,
 * OnlineDRCType, IPCFunctionType, RouteLengthType and UpdateType. In each class, every public
 * static field holds one instance of a private nested subclass. Each instance carries a name, a
 * description string passed to LM.GetTypeResource, a one-hot BigInteger bit and a matching BitType
 * value. Each static constructor runs after every static field initializer and collects the
 * instances into a string-keyed Dictionary. Four of the classes also build a bit-keyed
 * BigIntDictionary. Callers fetch instances with GetType and fill display lists with
 * GetDescriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Resources;

namespace Renrano.Type
{
    /// <summary>
    /// No equality members are declared, so == and Equals compare references; that works because
    /// each kind is a single static object created once at type initialization.
    /// </summary>
    public abstract class OdbLayerType
    {
        /// <summary>
        /// Members pair with instances in declaration order, and each member's value n is the shift
        /// in that instance's bit: SIGNAL is 3 and its bit is 1 &lt;&lt; 3 = 8.
        /// </summary>
        public enum BitType
        {
            SILK_SCREEN,
            SOLDER_PASTE,
            SOLDER_MASK,
            SIGNAL,
            POWER_GROUND,
            MIXED,
            DRILL,
            ROUT,
            COMPONENT,
            DOCUMENT,
            MASK,

            /// <summary>
            /// Sentinel whose value, 11, equals the number of members before it; it has no
            /// OdbLayerType instance and no Dictionary entry.
            /// </summary>
            __END_OF_ENUM
        }

        /// <summary>
        /// C# runs all the static field initializers below, in textual order, before this body, so
        /// every instance exists when the array is built. ToDictionary throws on a duplicate key,
        /// which would surface as a TypeInitializationException on first use of the class, so every
        /// name must stay unique.
        /// </summary>
        static OdbLayerType()
        {
            Dictionary = new OdbLayerType[]
            {
                SILK_SCREEN,
                SOLDER_PASTE,
                SOLDER_MASK,
                SIGNAL,
                POWER_GROUND,
                MIXED,
                DRILL,
                ROUT,
                COMPONENT,
                DOCUMENT,
                MASK
            }.ToDictionary(a => a.ToString());
        }

        /// <summary>
        /// _bit starts at zero and _bitType at the enum default SILK_SCREEN; each nested subclass
        /// constructor body overwrites both after this constructor returns.
        /// </summary>
        protected OdbLayerType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        /// <summary>
        /// The name is also this instance's Dictionary key, so it is exactly the string GetType
        /// expects, e.g. "POWER_GROUND".
        /// </summary>
        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Calls LM.GetTypeResource with the stored description on each call; nothing is cached
        /// here, so the text is whatever that call returns at the time.
        /// </summary>
        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        /// <summary>
        /// Bits run from 1 for SILK_SCREEN to 1 &lt;&lt; 10 = 1024 for MASK. Because no two kinds
        /// share a bit, several can be ORed into one BigInteger and tested with AND.
        /// </summary>
        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        private string _name;
        private string _description;
        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Exact, case-sensitive lookup: "DRILL" works but "Drill" throws KeyNotFoundException, and
        /// a null name throws ArgumentNullException. Null is never returned.
        /// </summary>
        public static OdbLayerType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Builds a new collection on each call, one resolved description per entry in the
        /// dictionary's enumeration order. Editing the returned collection does not change
        /// Dictionary.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #region Types

        /// <summary>
        /// Each initializer constructs its private subclass. The subclass constructor supplies the
        /// name and description to the base constructor, then sets the bit and BitType.
        /// </summary>
        public static OdbLayerType SILK_SCREEN = new SilkScreenClass();
        private class SilkScreenClass : OdbLayerType
        {
            public SilkScreenClass() : base("SILK_SCREEN", "SilkScreen")
            {
                // The int literal converts implicitly to BigInteger on assignment, as do the
                // shifted ints below.
                this._bit = 0x01;
                this._bitType = BitType.SILK_SCREEN;
            }

        }
        public static OdbLayerType SOLDER_PASTE = new SolderPasteClass();
        private class SolderPasteClass : OdbLayerType
        {
            public SolderPasteClass() : base("SOLDER_PASTE" , "SolderPaste")
            {
                this._bit = 0x01 << 1;
                this._bitType = BitType.SOLDER_PASTE;
            }

        }
        public static OdbLayerType SOLDER_MASK = new SolderMaskClass();
        private class SolderMaskClass : OdbLayerType
        {
            public SolderMaskClass() : base("SOLDER_MASK", "SolderMask")
            {
                this._bit = 0x01 << 2;
                this._bitType = BitType.SOLDER_MASK;
            }

        }
        public static OdbLayerType SIGNAL = new SignalClass();
        private class SignalClass : OdbLayerType
        {
            public SignalClass() : base("SIGNAL", "Signal")
            {
                this._bit = 0x01 << 3;
                this._bitType = BitType.SIGNAL;
            }

        }
        public static OdbLayerType POWER_GROUND = new PowerGroundClass();
        private class PowerGroundClass : OdbLayerType
        {
            public PowerGroundClass() : base("POWER_GROUND", "PowerGround")
            {
                this._bit = 0x01 << 4;
                this._bitType = BitType.POWER_GROUND;
            }
        }
        public static OdbLayerType MIXED = new MixedClass();
        private class MixedClass : OdbLayerType
        {
            public MixedClass() : base("MIXED", "Mixed")
            {
                this._bit = 0x01 << 5;
                this._bitType = BitType.MIXED;
            }
        }
        public static OdbLayerType DRILL = new DrillClass();
        private class DrillClass : OdbLayerType
        {
            public DrillClass() : base("DRILL", "Drill")
            {
                this._bit = 0x01 << 6;
                this._bitType = BitType.DRILL;
            }
        }
        public static OdbLayerType ROUT = new RoutClass();
        private class RoutClass : OdbLayerType
        {
            public RoutClass() : base("ROUT", "Rout")
            {
                this._bit = 0x01 << 7;
                this._bitType = BitType.ROUT;
            }
        }
        public static OdbLayerType COMPONENT = new ComponentClass();
        private class ComponentClass : OdbLayerType
        {
            public ComponentClass() : base("COMPONENT", "Component")
            {
                this._bit = 0x01 << 8;
                this._bitType = BitType.COMPONENT;
            }
        }
        public static OdbLayerType DOCUMENT = new DocumentClass();
        private class DocumentClass : OdbLayerType
        {
            public DocumentClass() : base("DOCUMENT", "Document")
            {
                this._bit = 0x01 << 9;
                this._bitType = BitType.DOCUMENT;
            }
        }
        public static OdbLayerType MASK = new MaskClass();
        private class MaskClass : OdbLayerType
        {
            public MaskClass() : base("MASK", "Mask")
            {
                this._bit = 0x01 << 10;
                this._bitType = BitType.MASK;
            }
        }

        /// <summary>
        /// Assigned once in the static constructor; the private setter keeps code outside this
        /// class from replacing the dictionary object.
        /// </summary>
        public static Dictionary<string, OdbLayerType> Dictionary { get; private set; }

        #endregion
    }



    /// <summary>
    /// Follows the same pattern on top of QType, which receives the name and description. Each
    /// subclass passes its bit and BitType straight to the protected constructor. A second
    /// dictionary maps bits back to instances.
    /// </summary>
    public abstract class DRCErrorType : QType
    {
        public enum BitType
        {
            Clearance,
            Keepout,
            HeightLimit,
            Component,
            Plancement,

            /// <summary>
            /// Sentinel equal to 5, the count of members that have instances. The names after it
            /// take values 6 to 9 and have no DRCErrorType instance, so a loop from 0 up to this
            /// value skips them.
            /// </summary>
            __END_OF_ENUM,
            // Names the PCB commands (062) use.
            AnnularRing,
            Shortage,
            UnconnectedPad,
            UnconnectedTakeOff
        }

        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Keys come from ToString, which this class does not declare, and from ToBit. Both
        /// ToDictionary calls throw on duplicates, so each subclass needs a unique name and a
        /// unique bit.
        /// </summary>
        static DRCErrorType()
        {
            var types = new DRCErrorType[]
            {
                Clearance,
                Keepout,
                HeightLimit,
                Component,
                Plancement,
            };
            Dictionary = types.ToDictionary(a => a.ToString());
            // Reverse lookup by value: BigIntDictionary[8] gives Component, whose bit is 0x01 <<
            // 3. A combined mask such as 9 (Clearance plus Component) has no entry and throws on
            // the indexer.
            BigIntDictionary = types.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// base(name, description) runs first, so _bit and _bitType hold their defaults, zero and
        /// Clearance, until this body assigns them.
        /// </summary>
        protected DRCErrorType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Throws KeyNotFoundException for any name outside the five instances, including the enum
        /// names after the sentinel such as "Shortage".
        /// </summary>
        public static DRCErrorType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// ToDescription is inherited from QType; the result has one entry per Dictionary key, five
        /// in all.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #region Types
        /// <summary>
        /// Each subclass here is a one-line constructor, and the shift in its bit equals its
        /// BitType value, 0 to 4.
        /// </summary>
        public static DRCErrorType Clearance = new ClearanceClass();
        private class ClearanceClass : DRCErrorType
        {
            public ClearanceClass() : base("Clearance", "Clearance", 0x01 << 0, BitType.Clearance) { }
        }

        public static DRCErrorType Keepout = new KeepoutClass();
        private class KeepoutClass : DRCErrorType
        {
            public KeepoutClass() : base("Keepout", "Keepout", 0x01 << 1, BitType.Keepout) { }
        }

        public static DRCErrorType HeightLimit = new HeightLimitClass();
        private class HeightLimitClass : DRCErrorType
        {
            public HeightLimitClass() : base("HeightLimit", "HeightLimit", 0x01 << 2, BitType.HeightLimit) { }
        }

        public static DRCErrorType Component = new ComponentClass();
        private class ComponentClass : DRCErrorType
        {
            public ComponentClass() : base("Component", "Component", 0x01 << 3, BitType.Component) { }
        }

        public static DRCErrorType Plancement = new PlancementClass();
        private class PlancementClass : DRCErrorType
        {
            /// <summary>
            /// Highest bit in this set: 0x01 &lt;&lt; 4 = 16.
            /// </summary>
            public PlancementClass() : base("Plancement", "Plancement", 0x01 << 4, BitType.Plancement) { }
        }

        public static Dictionary<string, DRCErrorType> Dictionary { get; private set; }
        /// <summary>
        /// BigInteger keys compare by value, so a separately built new BigInteger(16) still finds
        /// Plancement.
        /// </summary>
        public static Dictionary<BigInteger, DRCErrorType> BigIntDictionary { get; private set; }

        #endregion
    }


    /// <summary>
    /// A three-state setting with its own name, description, bit and BitType fields, laid out like
    /// OdbLayerType. It builds a string-keyed Dictionary only, with no lookup by bit.
    /// </summary>
    public abstract class OnlineDRCType
    {
        public enum BitType
        {
            ON,
            OFF,
            Disable,

            __END_OF_ENUM
        }

        /// <summary>
        /// Keys are the names as cased, "ON", "OFF" and "Disable", so GetType("On") throws.
        /// </summary>
        static OnlineDRCType()
        {
            Dictionary = new OnlineDRCType[]
            {
                ON,
                OFF,
                Disable
            }.ToDictionary(a => a.ToString());
        }

        /// <summary>
        /// Bit starts at zero and is replaced by each subclass constructor with 1, 2 or 4.
        /// </summary>
        protected OnlineDRCType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Resolved through LM.GetTypeResource on each call.
        /// </summary>
        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        private string _name;
        private string _description;
        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Throws KeyNotFoundException for unknown names rather than returning null.
        /// </summary>
        public static OnlineDRCType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Yields three descriptions, one per instance.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #region Types

        public static OnlineDRCType ON = new ONClass();
        private class ONClass : OnlineDRCType
        {
            public ONClass() : base("ON", "ON")
            {
                this._bit = 0x01 << 0;
                this._bitType = BitType.ON;
            }

        }
        public static OnlineDRCType OFF = new OFFClass();
        private class OFFClass : OnlineDRCType
        {
            public OFFClass() : base("OFF", "OFF")
            {
                this._bit = 0x01 << 1;
                this._bitType = BitType.OFF;
            }

        }
        public static OnlineDRCType Disable = new DisableClass();
        private class DisableClass : OnlineDRCType
        {
            public DisableClass() : base("Disable", "Disable")
            {
                this._bit = 0x01 << 2;
                this._bitType = BitType.Disable;
            }

        }


        /// <summary>
        /// Filled once by the static constructor with exactly three entries.
        /// </summary>
        public static Dictionary<string, OnlineDRCType> Dictionary { get; private set; }

        #endregion
    }


    /// <summary>
    /// Sixteen function areas with bits 1 through 1 &lt;&lt; 15 = 32768. Unlike the other classes
    /// here, its Dictionary is keyed by resolved description text instead of by name.
    /// </summary>
    public abstract class IPCFunctionType
    {
        public enum BitType
        {
            Stackup,
            CondRout,
            BOM,
            AVL,
            CompPack,
            LandPatterns,
            DevDesc,
            CompDesc,
            SPMS,
            Drill,
            Doc,
            NetList,
            OutCopperLayers,
            InnerLayers,
            MiscImgLayers,
            DXFAnalysis,

            /// <summary>
            /// Equals 16, the number of function areas, each of which has an instance.
            /// </summary>
            __END_OF_ENUM
        }

        protected BigInteger _bit;
        protected BitType _bitType;

        static IPCFunctionType()
        {
            var types = new IPCFunctionType[]
            {
                Stackup,
                CondRout,
                BOM,
                AVL,
                CompPack,
                LandPatterns,
                DevDesc,
                CompDesc,
                SPMS,
                Drill,
                Doc,
                NetList,
                OutCopperLayers,
                InnerLayers,
                MiscImgLayers,
                DXFAnalysis,
            };
            // Keys are whatever ToDescription returned during type initialization, so
            // LM.GetTypeResource is called for all sixteen entries here. If two entries resolved
            // to the same text, ToDictionary would throw and the type would fail to initialize.
            Dictionary = types.ToDictionary(a => a.ToDescription());
            // Bit keys are unique by construction, from 1 << 0 to 1 << 15; BigIntDictionary[4]
            // gives BOM.
            BigIntDictionary = types.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// As in the sibling classes, _bit is zero until the subclass constructor assigns its
        /// shifted value.
        /// </summary>
        protected IPCFunctionType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        /// <summary>
        /// Returns the internal name, which in this class is not a Dictionary key.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        private string _name;
        private string _description;

        /// <summary>
        /// Expects the description text captured as a key at initialization, not the ToString name.
        /// GetType("Stackup") succeeds only if LM.GetTypeResource returned "Stackup" for that entry
        /// at that time.
        /// </summary>
        public static IPCFunctionType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Resolves each instance's description again at call time. The results equal the keys when
        /// LM.GetTypeResource returns the same text it did during initialization.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #region Types

        /// <summary>
        /// Initializers run in this order before the static constructor body, which reads
        /// ToDescription on each one.
        /// </summary>
        public static IPCFunctionType Stackup = new StackupClass();
        private class StackupClass : IPCFunctionType
        {
            public StackupClass() : base("Stackup", "Stackup")
            {
                this._bit = 0x01 << 0;
                this._bitType = BitType.Stackup;
            }

        }
        public static IPCFunctionType CondRout = new CondRoutClass();
        private class CondRoutClass : IPCFunctionType
        {
            public CondRoutClass() : base("CondRout","CondRout")
            {
                this._bit = 0x01 << 1;
                this._bitType = BitType.CondRout;
            }

        }
        public static IPCFunctionType BOM = new BOMClass();
        private class BOMClass : IPCFunctionType
        {
            public BOMClass() : base("BOM", "BOM")
            {
                this._bit = 0x01 << 2;
                this._bitType = BitType.BOM;
            }
        }
        public static IPCFunctionType AVL = new AVLClass();
        private class AVLClass : IPCFunctionType
        {
            public AVLClass() : base("AVL", "AVL")
            {
                this._bit = 0x01 << 3;
                this._bitType = BitType.AVL;
            }
        }
        public static IPCFunctionType CompPack = new CompPackClass();
        private class CompPackClass : IPCFunctionType
        {
            public CompPackClass() : base("CompPack", "CompPack")
            {
                this._bit = 0x01 << 4;
                this._bitType = BitType.CompPack;
            }
        }
        public static IPCFunctionType LandPatterns = new LandPatternsClass();
        private class LandPatternsClass : IPCFunctionType
        {
            public LandPatternsClass() : base("LandPatterns", "LandPatterns")
            {
                this._bit = 0x01 << 5;
                this._bitType = BitType.LandPatterns;
            }
        }
        public static IPCFunctionType DevDesc = new DevDescClass();
        private class DevDescClass : IPCFunctionType
        {
            public DevDescClass() : base("DevDesc", "DevDesc")
            {
                this._bit = 0x01 << 6;
                this._bitType = BitType.DevDesc;
            }
        }
        public static IPCFunctionType CompDesc = new CompDescClass();
        private class CompDescClass : IPCFunctionType
        {
            public CompDescClass() : base("CompDesc", "CompDesc")
            {
                this._bit = 0x01 << 7;
                this._bitType = BitType.CompDesc;
            }
        }
        public static IPCFunctionType SPMS = new SPMSClass();
        private class SPMSClass : IPCFunctionType
        {
            public SPMSClass() : base("SPMS", "SPMS")
            {
                this._bit = 0x01 << 8;
                this._bitType = BitType.SPMS;
            }
        }
        public static IPCFunctionType Drill = new DrillClass();
        private class DrillClass : IPCFunctionType
        {
            public DrillClass() : base("Drill", "Drill")
            {
                this._bit = 0x01 << 9;
                this._bitType = BitType.Drill;
            }
        }
        public static IPCFunctionType Doc = new DocClass();
        private class DocClass : IPCFunctionType
        {
            public DocClass() : base("Doc", "Doc")
            {
                this._bit = 0x01 << 10;
                this._bitType = BitType.Doc;
            }
        }
        public static IPCFunctionType NetList = new NetListClass();
        private class NetListClass : IPCFunctionType
        {
            public NetListClass() : base("NetList", "NetList")
            {
                this._bit = 0x01 << 11;
                this._bitType = BitType.NetList;
            }
        }
        public static IPCFunctionType OutCopperLayers = new OutCopperLayersClass();
        private class OutCopperLayersClass : IPCFunctionType
        {
            public OutCopperLayersClass() : base("OutCopperLayers", "OutCopperLayers")
            {
                this._bit = 0x01 << 12;
                this._bitType = BitType.OutCopperLayers;
            }
        }
        public static IPCFunctionType InnerLayers = new InnerLayersClass();
        private class InnerLayersClass : IPCFunctionType
        {
            public InnerLayersClass() : base("InnerLayers", "InnerLayers")
            {
                this._bit = 0x01 << 13;
                this._bitType = BitType.InnerLayers;
            }
        }
        public static IPCFunctionType MiscImgLayers = new MiscImgLayersClass();
        private class MiscImgLayersClass : IPCFunctionType
        {
            public MiscImgLayersClass() : base("MiscImgLayers", "MiscImgLayers")
            {
                this._bit = 0x01 << 14;
                this._bitType = BitType.MiscImgLayers;
            }
        }
        public static IPCFunctionType DXFAnalysis = new DXFAnalysisClass();
        private class DXFAnalysisClass : IPCFunctionType
        {
            public DXFAnalysisClass() : base("DXFAnalysis", "DXFAnalysis")
            {
                // Shifts are computed in int before conversion. 1 << 15 fits easily, but an entry
                // past 1 << 30 would not give a positive single bit: 1 << 31 is negative and 1 <<
                // 32 wraps to 1.
                this._bit = 0x01 << 15;
                this._bitType = BitType.DXFAnalysis;
            }
        }

        /// <summary>
        /// Keyed by localized description text rather than by ToString.
        /// </summary>
        public static Dictionary<string, IPCFunctionType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, IPCFunctionType> BigIntDictionary { get; private set; }

        #endregion
    }


    /// <summary>
    /// Length-measure modes Net, Route, Segment and TwoPoint with bits 1, 2, 4 and 8, looked up by
    /// name or by bit.
    /// </summary>
    public abstract class RouteLengthType
    {
        /// <summary>
        /// POINT_TO_POINT shares TwoPoint's value 3, so the two compare equal and
        /// TwoPoint.ToBitType() matches either name. They cannot both be case labels in one switch.
        /// </summary>
        public enum BitType
        {
            Net,
            Route,
            Segment,
            TwoPoint,

            /// <summary>
            /// Value 4. TRACEABILITY and ThreePoint follow at 5 and 6 and have no RouteLengthType
            /// instance.
            /// </summary>
            __END_OF_ENUM,
            // Names the PCB commands (062) use.
            TRACEABILITY,
            ThreePoint,
            // The two-point measure by the name the length tool's click (062 RouteLengthInspectorCommand) reads.
            POINT_TO_POINT = TwoPoint
        }

        /// <summary>
        /// Keys are "Net", "Route", "Segment" and "TwoPoint"; GetType("POINT_TO_POINT") throws
        /// because the enum alias has no entry.
        /// </summary>
        static RouteLengthType()
        {
            var types = new RouteLengthType[]
            {
                Net,
                Route,
                Segment,
                TwoPoint
            };
            Dictionary = types.ToDictionary(a => a.ToString());
            BigIntDictionary = types.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// Bit starts at zero and the subclass constructor body replaces it.
        /// </summary>
        protected RouteLengthType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        private string _name;
        private string _description;
        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Case-sensitive; unknown names throw KeyNotFoundException.
        /// </summary>
        public static RouteLengthType GetType(string type)
        {
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #region Types

        public static RouteLengthType Net = new NetClass();
        private class NetClass : RouteLengthType
        {
            public NetClass() : base("Net", "Net")
            {
                _bit = 0x01 << 0;
                _bitType = BitType.Net;
            }
        }

        public static RouteLengthType Route = new RouteClass();
        private class RouteClass : RouteLengthType
        {
            public RouteClass() : base("Route", "Route")
            {
                _bit = 0x01 << 1;
                _bitType = BitType.Route;
            }
        }

        public static RouteLengthType Segment = new SegmentClass();
        private class SegmentClass : RouteLengthType
        {
            public SegmentClass() : base("Segment", "Segment")
            {
                _bit = 0x01 << 2;
                _bitType = BitType.Segment;
            }
        }

        /// <summary>
        /// Its bit, 8, is the largest in this set, and BigIntDictionary[8] returns this instance.
        /// </summary>
        public static RouteLengthType TwoPoint = new TwopointClass();
        private class TwopointClass : RouteLengthType
        {
            public TwopointClass() : base("TwoPoint", "TwoPoint")
            {
                _bit = 0x01 << 3;
                _bitType = BitType.TwoPoint;
            }
        }

        public static Dictionary<string, RouteLengthType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, RouteLengthType> BigIntDictionary { get; private set; }

        #endregion
    }



    /// <summary>
    /// Three actions, Update, Replace and Ignore, built on QType like DRCErrorType, with bits 1, 2
    /// and 4 and lookups by name and by bit.
    /// </summary>
    public abstract class UpdateType : QType
    {
        public enum BitType
        {
            Update,
            Replace,
            Ignore,

            __END_OF_ENUM
        }

        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Static field initializers below run before this body, so the array holds three
        /// constructed instances.
        /// </summary>
        static UpdateType()
        {
            var types = new UpdateType[]
            {
                Update,
                Replace,
                Ignore
            };
            // Keys come from the ToString that QType supplies; a duplicate name or bit would make
            // ToDictionary throw and abort type initialization.
            Dictionary = types.ToDictionary(a => a.ToString());
            BigIntDictionary = types.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// base(name, description) runs before the bit and BitType are stored.
        /// </summary>
        protected UpdateType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Unknown or differently cased names throw KeyNotFoundException.
        /// </summary>
        public static UpdateType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// One description per key, three in all, in the dictionary's enumeration order.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #region Types
        public static UpdateType Update = new UpdateClass();
        private class UpdateClass : UpdateType
        {
            public UpdateClass() : base("Update", "Update", 0x01 << 0, BitType.Update) { }
        }

        public static UpdateType Replace = new ReplaceClass();
        private class ReplaceClass : UpdateType
        {
            public ReplaceClass() : base("Replace", "Replace", 0x01 << 1, BitType.Replace) { }
        }

        public static UpdateType Ignore = new IgnoreClass();
        private class IgnoreClass : UpdateType
        {
            /// <summary>
            /// Bit 4 maps back to this instance through BigIntDictionary.
            /// </summary>
            public IgnoreClass() : base("Ignore", "Ignore", 0x01 << 2, BitType.Ignore) { }
        }

        public static Dictionary<string, UpdateType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, UpdateType> BigIntDictionary { get; private set; }

        #endregion
    }
}
