/*
 * Defines a fixed set of IPC layer classifications as singleton objects. Each one carries a text
 * name, a description key, a single-bit BigInteger and a matching BitType value. Every
 * classification is a private nested subclass: the base constructor stores the name and key and
 * zeroes the bit, and the subclass constructor then overwrites the bit and BitType. The public
 * static fields create one instance of each subclass during type initialization, and the static
 * constructor then indexes those same instances by name and by bit. Callers reach a classification
 * through the static fields, through GetType by name, or through BigIntDictionary by bit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class IPCLayerType
    {
        #region string Excluded.
        /// <summary>
        /// What ToString returns, and therefore the key of Dictionary, so two classifications with
        /// the same name would make the static constructor throw.
        /// </summary>
        string name = "";
        /// <summary>
        /// Holds a resource key rather than display text; ToDescription passes it to
        /// LM.GetTypeResource on every call.
        /// </summary>
        string description = "";
        #endregion

        #region Permanence Attribute

        /// <summary>
        /// Single-bit value set by each subclass constructor and used as the key of
        /// BigIntDictionary, so every subclass must use a different shift; each subclass uses 1
        /// &lt;&lt; n where n is the numeric value of its BitType.
        /// </summary>
        protected BigInteger _bit;
        /// <summary>
        /// BitType member for this classification; in every subclass its numeric value equals the
        /// shift count used for _bit, e.g. DRILL is 20 and its bit is 1 &lt;&lt; 20.
        /// </summary>
        protected BitType _bitType;

        #endregion

        #region Instance

        /// <summary>
        /// Runs before the subclass constructor body, so _bit is zero only until the subclass
        /// assigns its own shifted value; without that assignment _bit would stay 0 and _bitType
        /// would keep the enum default COATINGCOND.
        /// </summary>
        protected IPCLayerType(string name, string description)
        {
            this.name = name;
            this.description = description;
            _bit = new BigInteger(0);
        }

        /// <summary>
        /// Static field initializers run in textual order before the static constructor body, so
        /// all 39 instances exist by the time the array below is built. Outside code cannot create
        /// further instances of these subclasses because they are private.
        /// </summary>
        public static IPCLayerType COATINGCOND = new CoatingCondLayer();
        public static IPCLayerType COATINGNONCOND = new CoatingNonCondLayer();
        public static IPCLayerType DIELBASE = new DielBaseLayer();
        public static IPCLayerType DIELCORE = new DielCoreLayer();
        public static IPCLayerType DIELPREG = new DielPregLayer();
        public static IPCLayerType DIELADHV = new DielAdhesiveLayer();
        public static IPCLayerType RESISTIVE = new ResistiveLayer();
        public static IPCLayerType CAPACITIVE = new CapacitiveLayer();
        public static IPCLayerType COMPONENT_EMBEDDED = new ComponentEmbeddedLayer();
        public static IPCLayerType SOLDERPASTE = new SolderPasteLayer();
        public static IPCLayerType CONDUCTOR = new ConductorLayer();
        public static IPCLayerType CONDFOIL = new ConductorFoilLayer();
        public static IPCLayerType CONDFILM = new ConductorFilmLayer();
        public static IPCLayerType STACKUP_COMPOSITE = new StackupCompositeLayer();
        public static IPCLayerType LEGEND = new LegendLayer();
        public static IPCLayerType SOLDERMASK = new SolderMaskLayer();
        public static IPCLayerType PLANE = new PlaneLayer();
        public static IPCLayerType SIGNAL = new SignalLayer();
        public static IPCLayerType MIXED = new MixedLayer();
        public static IPCLayerType PASTEMASK = new PasteMaskLayer();
        public static IPCLayerType DRILL = new DrillLayer();
        public static IPCLayerType ROUTE = new RouteLayer();
        public static IPCLayerType SCORE = new ScoreLayer();
        public static IPCLayerType CONDUCTIVE_ADHESIVE = new ConductiveAdhesiveLayer();
        public static IPCLayerType GLUE = new GlueLayer();
        public static IPCLayerType SOLDERBUMP = new SolderBumpLayer();
        public static IPCLayerType HOLEFILL = new HoleFillLayer();
        public static IPCLayerType PROBE = new ProbeLayer();
        public static IPCLayerType REWORK = new ReworkLayer();
        public static IPCLayerType FIXTURE = new FixtureLayer();
        public static IPCLayerType ASSEMBLY = new AssemblyLayer();
        public static IPCLayerType SILKSCREEN = new SilkscreenLayer();
        public static IPCLayerType GRAPHIC = new GraphicLayer();
        public static IPCLayerType DOCUMENT = new DocumentLayer();
        public static IPCLayerType LANDPATTERN = new LandPatternLayer();
        public static IPCLayerType COMPONENT_TOP = new ComponentTopLayer();
        public static IPCLayerType COMPONENT_BOTTOM = new ComponentBottomLayer();
        public static IPCLayerType BOARD_OUTLINE = new BoardOutlineLayer();
        public static IPCLayerType OTHER = new OtherLayer();

        #endregion

        #region Static Dictionary

        /// <summary>
        /// Maps names to instances. Keys are the names passed to the base constructor, not the
        /// field names: COMPONENT_EMBEDDED is stored under "COMPONENT-EMBEDDED" with a hyphen,
        /// while COMPONENT_TOP keeps its underscore.
        /// </summary>
        public static Dictionary<string, IPCLayerType> Dictionary { get; private set; }

        /// <summary>
        /// Maps each single-bit value to its instance, e.g. 4 finds DIELBASE and 4294967296 (1
        /// &lt;&lt; 32) finds GRAPHIC. Zero, or a value with more than one bit set, is not a key.
        /// </summary>
        public static Dictionary<BigInteger, IPCLayerType> BigIntDictionary { get; private set; }

        /// <summary>
        /// Builds both lookup tables from the same array after every static field has been
        /// initialised. ToDictionary throws on a duplicate key, so a repeated name or bit would
        /// make this constructor fail, and any later use of IPCLayerType would then throw
        /// TypeInitializationException. A classification left out of the array would still exist as
        /// a field but could not be found by GetType or by bit.
        /// </summary>
        static IPCLayerType()
        {
            IPCLayerType[] types = {
                COATINGCOND,
                COATINGNONCOND,
                DIELBASE,
                DIELCORE,
                DIELPREG,
                DIELADHV,
                RESISTIVE,
                CAPACITIVE,
                COMPONENT_EMBEDDED,
                SOLDERPASTE,
                CONDUCTOR,
                CONDFOIL,
                CONDFILM,
                STACKUP_COMPOSITE,
                LEGEND,
                SOLDERMASK,
                PLANE,
                SIGNAL,
                MIXED,
                PASTEMASK,
                DRILL,
                ROUTE,
                SCORE,
                CONDUCTIVE_ADHESIVE,
                GLUE,
                SOLDERBUMP,
                HOLEFILL,
                PROBE,
                REWORK,
                FIXTURE,
                ASSEMBLY,
                SILKSCREEN,
                GRAPHIC,
                DOCUMENT,
                LANDPATTERN,
                COMPONENT_TOP,
                COMPONENT_BOTTOM,
                BOARD_OUTLINE,
                OTHER,
            };

            Dictionary = types.ToDictionary(x => x.ToString());
            BigIntDictionary = types.ToDictionary(x => x.ToBit());
        }

        public override string ToString()
        {
            // Returns the raw name, which doubles as the Dictionary key, so GetType(x.ToString())
            // returns x for every instance in the array.
            return name;
        }

        public string ToDescription()
        {
            // Looks up the stored key through LM.GetTypeResource each time it is called, with keys
            // such as "TypeIPC_LayerType_drill"; nothing is cached here.
            return LM.GetTypeResource(description);
        }

        public BigInteger ToBit()
        {
            // Returns the single-bit key under which this instance is stored in BigIntDictionary.
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Plain indexer lookup: an unknown name throws KeyNotFoundException and null throws
        /// ArgumentNullException. Matching is case-sensitive, so "DRILL" is found but "drill" is
        /// not.
        /// </summary>
        public static IPCLayerType GetType(string type)
        {
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Walks the keys and looks each one up again, giving one description per
            // classification (39 entries) in the key enumeration order of Dictionary. A new
            // collection is built on every call.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #endregion

        #region Impl

        #region Layer classifications relating to electronic materials and manufacturing. 

        /// <summary>
        /// Each nested subclass below only fixes the name, resource key, bit and BitType for one
        /// classification. The shift count and BitType member must stay in step, and both must be
        /// unique among the subclasses.
        /// </summary>
        private class CoatingCondLayer : IPCLayerType
        {
            public CoatingCondLayer() : base("COATINGCOND", "TypeIPC_LayerType_coatingcond")
            {
                // The int result of the shift converts implicitly to BigInteger; int shifts give a
                // positive result only up to 1 << 30.
                _bit = 1 << 0;
                _bitType = BitType.COATINGCOND;
            }
        }

        private class CoatingNonCondLayer : IPCLayerType
        {
            public CoatingNonCondLayer() : base("COATINGNONCOND", "TypeIPC_LayerType_coatingnoncond")
            {
                _bit = 1 << 1;
                _bitType = BitType.COATINGNONCOND;
            }
        }

        private class DielBaseLayer : IPCLayerType
        {
            public DielBaseLayer() : base("DIELBASE", "TypeIPC_LayerType_dielbase")
            {
                _bit = 1 << 2;
                _bitType = BitType.DIELBASE;
            }
        }

        private class DielCoreLayer : IPCLayerType
        {
            public DielCoreLayer() : base("DIELCORE", "TypeIPC_LayerType_dielcore")
            {
                _bit = 1 << 3;
                _bitType = BitType.DIELCORE;
            }
        }

        private class DielPregLayer : IPCLayerType
        {
            public DielPregLayer() : base("DIELPREG", "TypeIPC_LayerType_dielpreg")
            {
                _bit = 1 << 4;
                _bitType = BitType.DIELPREG;
            }
        }

        private class DielAdhesiveLayer : IPCLayerType
        {
            public DielAdhesiveLayer() : base("DIELADHV", "TypeIPC_LayerType_dieladhv")
            {
                _bit = 1 << 5;
                _bitType = BitType.DIELADHV;
            }
        }

        private class ResistiveLayer : IPCLayerType
        {
            public ResistiveLayer() : base("RESISTIVE", "TypeIPC_LayerType_resistive")
            {
                _bit = 1 << 6;
                _bitType = BitType.RESISTIVE;
            }
        }

        private class CapacitiveLayer : IPCLayerType
        {
            public CapacitiveLayer() : base("CAPACITIVE", "TypeIPC_LayerType_capacitive")
            {
                _bit = 1 << 7;
                _bitType = BitType.CAPACITIVE;
            }
        }

        private class ComponentEmbeddedLayer : IPCLayerType
        {
            /// <summary>
            /// The name uses a hyphen, so GetType("COMPONENT-EMBEDDED") finds this instance while
            /// GetType("COMPONENT_EMBEDDED") throws.
            /// </summary>
            public ComponentEmbeddedLayer() : base("COMPONENT-EMBEDDED", "TypeIPC_LayerType_component-embedded")
            {
                _bit = 1 << 8;
                _bitType = BitType.COMPONENT_EMBEDDED;
            }
        }

        private class SolderPasteLayer : IPCLayerType
        {
            public SolderPasteLayer() : base("SOLDERPASTE", "TypeIPC_LayerType_solderpaste")
            {
                _bit = 1 << 9;
                _bitType = BitType.SOLDERPASTE;
            }
        }

        private class ConductorLayer : IPCLayerType
        {
            public ConductorLayer() : base("CONDUCTOR", "TypeIPC_LayerType_conductor")
            {
                _bit = 1 << 10;
                _bitType = BitType.CONDUCTOR;
            }
        }

        private class ConductorFoilLayer : IPCLayerType
        {
            public ConductorFoilLayer() : base("CONDFOIL", "TypeIPC_LayerType_condfoil")
            {
                _bit = 1 << 11;
                _bitType = BitType.CONDFOIL;
            }
        }

        private class ConductorFilmLayer : IPCLayerType
        {
            public ConductorFilmLayer() : base("CONDFILM", "TypeIPC_LayerType_condfilm")
            {
                _bit = 1 << 12;
                _bitType = BitType.CONDFILM;
            }
        }

        private class StackupCompositeLayer : IPCLayerType
        {
            public StackupCompositeLayer() : base("STACKUP_COMPOSITE", "TypeIPC_LayerType_stackup_composite")
            {
                _bit = 1 << 13;
                _bitType = BitType.STACKUP_COMPOSITE;
            }
        }

        private class LegendLayer : IPCLayerType
        {
            public LegendLayer() : base("LEGEND", "TypeIPC_LayerType_legend")
            {
                _bit = 1 << 14;
                _bitType = BitType.LEGEND;
            }
        }

        private class SolderMaskLayer : IPCLayerType
        {
            public SolderMaskLayer() : base("SOLDERMASK", "TypeIPC_LayerType_soldermask")
            {
                _bit = 1 << 15;
                _bitType = BitType.SOLDERMASK;
            }
        }

        private class PlaneLayer : IPCLayerType
        {
            public PlaneLayer() : base("PLANE", "TypeIPC_LayerType_plane")
            {
                _bit = 1 << 16;
                _bitType = BitType.PLANE;
            }
        }

        private class SignalLayer : IPCLayerType
        {
            public SignalLayer() : base("SIGNAL", "TypeIPC_LayerType_signal")
            {
                _bit = 1 << 17;
                _bitType = BitType.SIGNAL;
            }
        }

        private class MixedLayer : IPCLayerType
        {
            public MixedLayer() : base("MIXED", "TypeIPC_LayerType_mixed")
            {
                _bit = 1 << 18;
                _bitType = BitType.MIXED;
            }
        }

        #endregion

        #region Layer classifications used relating to Patterningused with the Patterning of materials for subsequent layer processing.

        private class PasteMaskLayer : IPCLayerType
        {
            public PasteMaskLayer() : base("PASTEMASK", "TypeIPC_LayerType_pastemask")
            {
                _bit = 1 << 19;
                _bitType = BitType.PASTEMASK;
            }
        }

        private class DrillLayer : IPCLayerType
        {
            public DrillLayer() : base("DRILL", "TypeIPC_LayerType_drill")
            {
                _bit = 1 << 20;
                _bitType = BitType.DRILL;
            }
        }

        private class RouteLayer : IPCLayerType
        {
            public RouteLayer() : base("ROUTE", "TypeIPC_LayerType_route")
            {
                _bit = 1 << 21;
                _bitType = BitType.ROUTE;
            }
        }

        private class ScoreLayer : IPCLayerType
        {
            public ScoreLayer() : base("SCORE", "TypeIPC_LayerType_score")
            {
                _bit = 1 << 22;
                _bitType = BitType.SCORE;
            }
        }

        #endregion

        #region Layer classifications Gluing and welding with electronic materials and methodsused with the specific deposition of materials assembly.

        private class ConductiveAdhesiveLayer : IPCLayerType
        {
            public ConductiveAdhesiveLayer() : base("CONDUCTIVE_ADHESIVE", "TypeIPC_LayerType_conductive_adhesive")
            {
                _bit = 1 << 23;
                _bitType = BitType.CONDUCTIVE_ADHESIVE;
            }
        }

        private class GlueLayer : IPCLayerType
        {
            public GlueLayer() : base("GLUE", "TypeIPC_LayerType_glue")
            {
                _bit = 1 << 24;
                _bitType = BitType.GLUE;
            }
        }

        private class SolderBumpLayer : IPCLayerType
        {
            public SolderBumpLayer() : base("SOLDERBUMP", "TypeIPC_LayerType_solderbump")
            {
                _bit = 1 << 25;
                _bitType = BitType.SOLDERBUMP;
            }
        }

        private class HoleFillLayer : IPCLayerType
        {
            public HoleFillLayer() : base("HOLEFILL", "TypeIPC_LayerType_holefill")
            {
                _bit = 1 << 26;
                _bitType = BitType.HOLEFILL;
            }
        }

        private class ProbeLayer : IPCLayerType
        {
            public ProbeLayer() : base("PROBE", "TypeIPC_LayerType_probe")
            {
                _bit = 1 << 27;
                _bitType = BitType.PROBE;
            }
        }

        #endregion

        #region Layer classifications used relating to specific post-processing materials assembly.

        private class ReworkLayer : IPCLayerType
        {
            public ReworkLayer() : base("REWORK", "TypeIPC_LayerType_rework")
            {
                _bit = 1 << 28;
                _bitType = BitType.REWORK;
            }
        }

        private class FixtureLayer : IPCLayerType
        {
            public FixtureLayer() : base("FIXTURE", "TypeIPC_LayerType_fixture")
            {
                _bit = 1 << 29;
                _bitType = BitType.FIXTURE;
            }
        }

        private class AssemblyLayer : IPCLayerType
        {
            public AssemblyLayer() : base("ASSEMBLY", "TypeIPC_LayerType_assembly")
            {
                // 1 << 30 = 1073741824 is the largest power of two a positive int can hold, so
                // this is the last shift done in int arithmetic.
                _bit = 1 << 30;
                _bitType = BitType.ASSEMBLY;
            }
        }

        private class SilkscreenLayer : IPCLayerType
        {
            public SilkscreenLayer() : base("SILKSCREEN", "TypeIPC_LayerType_silkscreen")
            {
                // The long cast is needed from here on. In int, 1 << 31 is -2147483648, and int
                // shifts take the count modulo 32, so 1 << 32 would give 1 and collide with
                // COATINGCOND's key. As a long, 1 << 31 is 2147483648.
                _bit = (long)1 << 31;
                _bitType = BitType.SILKSCREEN;
            }
        }

        private class GraphicLayer : IPCLayerType
        {
            public GraphicLayer() : base("GRAPHIC", "TypeIPC_LayerType_graphic")
            {
                _bit = (long)1 << 32;
                _bitType = BitType.GRAPHIC;
            }
        }

        private class DocumentLayer : IPCLayerType
        {
            public DocumentLayer() : base("DOCUMENT", "TypeIPC_LayerType_document")
            {
                _bit = (long)1 << 33;
                _bitType = BitType.DOCUMENT;
            }
        }

        private class LandPatternLayer : IPCLayerType
        {
            public LandPatternLayer() : base("LANDPATTERN", "TypeIPC_LayerType_landpattern")
            {
                _bit = (long)1 << 34;
                _bitType = BitType.LANDPATTERN;
            }
        }

        private class ComponentTopLayer : IPCLayerType
        {
            /// <summary>
            /// The name keeps an underscore while the resource key uses a hyphen, so the two
            /// strings differ in more than case.
            /// </summary>
            public ComponentTopLayer() : base("COMPONENT_TOP", "TypeIPC_LayerType_component-top")
            {
                _bit = (long)1 << 35;
                _bitType = BitType.COMPONENT_TOP;
            }
        }

        private class ComponentBottomLayer : IPCLayerType
        {
            public ComponentBottomLayer() : base("COMPONENT_BOTTOM", "TypeIPC_LayerType_component-bottom")
            {
                _bit = (long)1 << 36;
                _bitType = BitType.COMPONENT_BOTTOM;
            }
        }

        private class BoardOutlineLayer : IPCLayerType
        {
            public BoardOutlineLayer() : base("BOARD_OUTLINE", "TypeIPC_LayerType_board_outline")
            {
                _bit = (long)1 << 37;
                _bitType = BitType.BOARD_OUTLINE;
            }
        }

        private class OtherLayer : IPCLayerType
        {
            public OtherLayer() : base("OTHER", "TypeIPC_LayerType_other")
            {
                _bit = (long)1 << 38;
                // Highest bit in the set, 1 << 38 = 274877906944, well within the range of long.
                _bitType = BitType.OTHER;
            }
        }

        #endregion

        /// <summary>
        /// Member order mirrors the shift counts: each member's numeric value n matches the
        /// subclass whose bit is 1 &lt;&lt; n, from COATINGCOND = 0 to OTHER = 38.
        /// </summary>
        public enum BitType
        {
            COATINGCOND,
            COATINGNONCOND,
            DIELBASE,
            DIELCORE,
            DIELPREG,
            DIELADHV,
            RESISTIVE,
            CAPACITIVE,
            COMPONENT_EMBEDDED,
            SOLDERPASTE,
            CONDUCTOR,
            CONDFOIL,
            CONDFILM,
            STACKUP_COMPOSITE,
            LEGEND,
            SOLDERMASK,
            PLANE,
            SIGNAL,
            MIXED,
            PASTEMASK,
            DRILL,
            ROUTE,
            SCORE,
            CONDUCTIVE_ADHESIVE,
            GLUE,
            SOLDERBUMP,
            HOLEFILL,
            PROBE,
            REWORK,
            FIXTURE,
            ASSEMBLY,
            SILKSCREEN,
            GRAPHIC,
            DOCUMENT,
            LANDPATTERN,
            COMPONENT_TOP,
            COMPONENT_BOTTOM,
            BOARD_OUTLINE,
            OTHER,
            /// <summary>
            /// Equals 39, the number of classifications, since the members before it run from 0 to
            /// 38; no instance uses it.
            /// </summary>
            __END_OF_ENUM
        }
        #endregion
    }
}
