/*
 * Builds a fixed set of PCB command entries. Each entry is a single object of a private subclass,
 * which hands its base a looked-up name and description, a BigInteger mask with one bit set, and a
 * matching BitType value. The public static fields create these objects top to bottom, and C# runs
 * those initializers before the static constructor body. That body gathers all 111 objects into an
 * array and indexes them twice: by their ToString text and by their bit. Callers reach an entry
 * through its field, through GetType by text, or through BigIntDictionary by bit, and
 * GetDescriptions lists the description of every indexed entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// Entries are looked up through their stored bit and through the text key made in the static
    /// constructor, and they hold no state of their own beyond those two fields. Because the
    /// constructor is protected and every nested subclass is private, the 111 objects made by the
    /// static fields are the only instances this code creates, one per nested class.
    /// </summary>
    public abstract class PCBDetailCmdExecuteType : QType
    {
        /// <summary>
        /// One-bit mask set once in the constructor. BigInteger is needed because the shifts run up
        /// to 154. With a long, C# keeps only the low six bits of a shift count, so 1L &lt;&lt; 108
        /// would silently equal 1L &lt;&lt; 44, which is SELECT's bit, and two entries would
        /// collide as keys of BigIntDictionary.
        /// </summary>
        protected BigInteger _bit;
        /// <summary>
        /// Enum twin of the mask. For every entry the nested classes choose the shift as 44 plus
        /// this value. For example, CREATE_PADSTACK is member 18 and passes 1 &lt;&lt; 62. Nothing
        /// in this class checks that pairing, so the enum order and the shifts have to be kept in
        /// step by hand.
        /// </summary>
        protected BitType _bitType;

        /// <summary>
        /// Members take implicit consecutive int values starting at 0, so each value equals the
        /// member's position in this list. Inserting or moving a member above __END_OF_ENUM
        /// renumbers every later member and breaks the 44-plus-value pairing with the shifts
        /// written in the nested classes. Only values 0 to 110 are carried by an entry.
        /// </summary>
        public enum BitType
        {
            /// <summary>
            /// Value 0, which is also default(BitType). An unassigned BitType field or a fresh
            /// array slot therefore reads as SELECT, and the alias Selector shares this value.
            /// </summary>
            SELECT,
            MOVE_OBJECT,
            PASTE,
            CREATE_LINE,
            CREATE_CIRCLE,
            CREATE_CIRCLE3,
            CREATE_ARC,
            CREATE_ARC3,
            CREATE_RECTANGLE,
            CREATE_POLYGON,
            CREATE_TEXT,
            CREATE_ATTRIBUTETEXT,
            CREATE_IMAGE,
            CREATE_CONNECTIONPOINT,
            SET_ORIGIN,
            CREATE_LIBRARY,
            CREATE_FOOTPRINT,
            CREATE_IPCFOOTPRINT,
            CREATE_PADSTACK,
            /// <summary>
            /// Value 19. Its entry's bit, 1 &lt;&lt; 63, is the last one that fits in a 64-bit
            /// unsigned integer, and every member after it pairs with a bit beyond 64 bits.
            /// </summary>
            CREATE_ROUTE,
            /// <summary>
            /// temp1 to temp17 hold values 20 to 36, and each has its own entry with bits 1
            /// &lt;&lt; 64 to 1 &lt;&lt; 80. Dropping them would move SELECT_MOVEOBJECT and every
            /// later member down by 17 and away from the bits their classes pass.
            /// </summary>
            temp1,
            temp2,
            temp3,
            temp4,
            temp5,
            temp6,
            temp7,
            temp8,
            temp9,
            temp10,
            temp11,
            temp12,
            temp13,
            temp14,
            temp15,
            temp16,
            temp17,
            /// <summary>
            /// Value 37, paired with 1 &lt;&lt; 81 because 37 + 44 = 81; the pairing carries on
            /// unbroken after the temp run.
            /// </summary>
            SELECT_MOVEOBJECT,
            CREATE_COPPER,
            CREATE_CUTOUT,
            CREATE_LENGTHDIMENSION,
            CREATE_NET,
            CREATE_JUMPER,
            CREATE_DISTANCEDIMENSION,
            CREATE_ANGLEDIMENSION,
            CREATE_FREEDIMENSION,
            TRIMMING,
            PINSWAP,
            GROUPSWAP,
            EDIT_COPPEROUTLINE,
            CREATE_RECTANGLE_COPPER,
            CREATE_RECTANGLE_CUTOUT,
            CREATE_CIRCLE_COPPER,
            CREATE_CIRCLE_CUTOUT,
            MOVE_CUSTOMMOVEORIGIN,
            CREATE_VIASTACK,
            CREATE_CIRCLEDIMENSION,
            CREATE_PADDIMENSION,
            DROP_PROPERTY,
            PIC_PROPERTY,
            DELETE_INNERCOPPER,
            MOVE_OBJECT_REPEATEDLY,
            CREATE_RESTRICTEDAREA,
            CREATE_DESIGNRULEAREA,
            CREATE_RECTANGLE_RESTRICTEDAREA,
            CREATE_CIRCLE_RESTRICTEDAREA,
            CREATE_RECTANGLE_DESIGNRULEAREA,
            CREATE_CIRCLE_DESIGNRULEAREA,
            SPLIT_COPPER,
            CREATE_RECTANGLE_POLYGON,
            CREATE_CIRCLE_POLYGON,
            CREATE_ASSEMBLYAREA,
            CREATE_RECTANGLE_ASSEMBLYAREA,
            CREATE_CIRCLE_ASSEMBLYAREA,
            CHANGE_PINNUMBER,
            CUT_PAD,
            SPLIT_BOARD,
            CREATE_RECTANGLEDIMENSION,
            CREATE_ROUTEMULTIPLE,
            CREATE_DIFFERENTIALPAIRROUTE,
            TUNING_NETLENGTHS,
            TUNING_DIFFERENTIALPAIRNETLENGTHS,
            CREATE_ARROWTEXT,
            CREATE_PANEL,
            MEASURE,
            CREATE_CORNERDIMENSION,
            MOVE_ROUTE,
            SET_NETCOLOR,
            DELETE_NETCOLOR,
            SHOW_RATS,
            HIDE_RATS,
            SHOW_RATS_COMPONENT,
            HIDE_RATS_COMPONENT,
            CHOOSE_NET,
            CREATE_OBJECT_CUTOUT,
            OBJECT_INSPECTOR,
            CAPTURE,
            SET_GRID_OFFSET,
            COPY,
            SUBTRACT,
            OFFSETSHAPE,
            CUT,
            DELETE_ROUTE,
            COPY_OBJECT_REPEATEDLY,
            CREATE_HEIGHTLIMITAREA,
            CREATE_RECTANGLE_HEIGHTLIMITAREA,
            CREATE_CIRCLE_HEIGHTLIMITAREA,
            BATCH_TRIMMING,
            COMPONENTSWAP,
            CREATE_NET_PAIR,
            /// <summary>
            /// Value 110, the highest any entry carries; its class passes 1 &lt;&lt; 154, the top
            /// of the bit range.
            /// </summary>
            CREATE_MOUNT_POINT,
            /// <summary>
            /// Value 111, one past the last entry value and equal to the number of entries. A loop
            /// from 0 up to but not including it visits each entry's value exactly once. Members
            /// below it keep counting from 112, starting with AreaCopy.
            /// </summary>
            __END_OF_ENUM,
            // Kinds and commands that the selection filter table names; no entry carries them, so they sit
            // after the end mark and leave its value as it was.
            AreaCopy,
            BoardOutlineDelete,
            BoardOutlineDrillOutlineModify,
            BoardOutlineModify,
            ClipboardCutElement,
            CorbonCopy,
            Datum,
            DimDelete,
            DividByPolygon,
            DivisionRouting,
            DrawingDelete,
            DrawingLineCreation,
            DrawingPolyoonCreation,
            DrawingPropertyValueModify,
            ElementDelete,
            ElementMirror,
            ElementProperty,
            Fillet,
            Joint,
            JointPreserveSelectPoint,
            Message,
            MessageMove,
            Net,
            NetPin,
            NetPinSelect,
            NetSelect,
            NetStack,
            NetStackSelect,
            NetWindow,
            PadBeginningCopy,
            PadstackMove,
            PadstackMovePreserveSelectPoint,
            PasteTemplate,
            PolygonDivide,
            PolygonLineBeginningCreate,
            RoutingCreate,
            RoutingCreateFromRats,
            RoutingLengthAdjust,
            RoutingSmooth,
            VertexModify,
            Zone,
            ZoneCreate,
            ZoneManualDelete,
            ZoneManualInsert,
            ZoneTemplateBoardCreate,
            // Kinds that the drawing engines (072) name; no entry carries them, so they sit after the end and leave its value as it was.
            Arc,
            /// <summary>
            /// Value 158 by implicit counting, unrelated to CREATE_CUTOUT's 39. A numeric cast from
            /// this member therefore never lands on the cutout entry or its bit.
            /// </summary>
            CREATE_COPPERPOUR_CUTOUT,
            HardLine,
            HardLine90An,
            TryCreateQuadraticCurveAsVoidClockwise,
            TryCreateQuadraticCurveAsVoidCounterClockwise,
            TryCreateSegment2AsVoid,
            TryCreateSegmentAsVoid,
            // Kinds that the PCB commands (062) name; no entry carries them.
            ADD_CIRCLE,
            ADD_POLYGON,
            ADD_POLYGON_ARC,
            ADD_ROUTE,
            ADD_SQUARE_ANGLE,
            ADD_SQUARE_ANY_ANGLE,
            ADD_VOID,
            ADD_VOID_ARC,
            ADJUST,
            ARROW_TEXT,
            ATTRIBUTE_TEXT,
            AllLegacy,
            Attribute,
            CIRCLE_COPPER,
            COMPONENT_ALIGNMENT,
            COMPONENT_ALIGNMENT_ARRAY,
            COMPONENT_ALIGNMENT_HORIZONTAL,
            COMPONENT_ALIGNMENT_MOVING,
            COMPONENT_ALIGNMENT_VERTICAL,
            COPPER,
            COPPER_NET_CALL,
            COPPER_NET_CALL_OBJECT,
            COPPER_NET_CALL_PARTS,
            COPPER_NET_CALL_SEGMENT,
            COPPER_NET_ERR,
            COPPER_NET_ORDER_RANGE,
            COPPER_SEGMENT_CALCULATE,
            COPPER_SEGMENT_MOVE,
            COPPER_SEGMENT_ROUTE_ROUTE_CALCULATE,
            COPPER_SEGMENT_ROUTE_ROUTE_MOVE,
            CREATE_LAND_ZONE,
            CREATE_PAD,
            CREATE_TBASE,
            CREATE_TSILK,
            CREATE_VIA,
            CUT_COPPER_NET,
            CUT_COPPER_NET_OBJECT,
            CUT_COPPER_NET_SPACE,
            ChangeAttributeText,
            ChangeFootPrintText,
            ChangeText,
            ComponentPaste,
            CopyText,
            CreateAngleDimension,
            CreateArcLengthDimension,
            CreateComponentDiagram,
            CreateCoordinateDimension,
            CreateDiameterDimension,
            CreateLinearDimension,
            CreateRadiusDimension,
            CreateSerialDimension,
            CutText,
            DISTANCE_ALIGN,
            DISTANCE_ALIGN_OFFSET,
            DISTANCE_ALIGN_PARALLEL,
            DISTANCE_ALIGN_SINGLE,
            DifferentialPairManualTune,
            DifferentialPairStandaloneRoute,
            Dimension,
            EditElement,
            Ellipse,
            ExecuteByEntry,
            ExecuteByHandlePoint,
            /// <summary>
            /// FOOTPRINT and FootPrint, like TEXT and Text further down, are separate members with
            /// separate values because enum member names are case-sensitive. Enum.Parse without
            /// ignoreCase keeps each pair apart.
            /// </summary>
            FOOTPRINT,
            FootPrint,
            FootPrintDatabase,
            FootPrintExBase,
            FootprintPaste,
            GroupPaste,
            HandGesture,
            IMAGE,
            INSERT_CENTER_LINE,
            INSERT_SPLIT_LINE,
            INSERT_SPLIT_LINE_2,
            INSERT_SPLIT_OBJECT,
            INSERT_STUB_LINE,
            IPC_FOOTPRINT,
            ISP,
            LIBRARY,
            Line,
            MOVE_ALL,
            MOVE_AND_COPY_2_ROUTE,
            MOVE_OBJECT_ONE,
            MOVE_RANGE,
            MoveText,
            NG_PASS_GENERATE,
            NODETAIL,
            NPTH,
            /// <summary>
            /// None is 253 by implicit counting, while NONE below is 306. Neither equals 0, so
            /// default(BitType) is SELECT and not either of them.
            /// </summary>
            None,
            NumberingTool,
            OBJECT_RANGE_ADD_SPACE,
            PADSTACK,
            PASTE_PARTS,
            PCBFromSchematical,
            POLY_DRAW_ARC_WITH_POLY_CORNER,
            POLY_DRAW_WITH_POLY_CORNER,
            Pad,
            PadStackDatabase,
            PatternGuide,
            Polygon,
            PolygonTool,
            RECTANGLE_COPPER,
            ROTATION_OBJECT,
            ROTATION_OBJECT_ESTIMATION,
            ROTATION_OBJECT_ONE,
            ROUTE,
            ROUTE_2_LINK,
            ROUTE_FIX,
            ROUTE_FIX_WITH_VIA_STACK,
            Rectangle,
            Romp,
            SECOND_MOVE_AREA,
            SEGMENT_ADD_NAME,
            SELECT_ADD,
            SIMPLE_DRAWING_PLACEMENT,
            SPLIT_ROUTE,
            SPLIT_VARIABLE_ROUTE,
            SetAttributeText,
            SetFootPrintText,
            SetText,
            Shape,
            SimpleGroupPaste,
            StandaloneRoute,
            Symbol,
            SymbolImport,
            TEXT,
            TRIM_ROUTE,
            TWIN_ROUTE_GENERATION_CALL_OBJECT,
            TWIN_ROUTE_MOVE,
            Table,
            Text,
            TextPaste,
            TrackAndVia,
            VIA_STACK,
            VIEW_POINT,
            Via,
            ViaPaste,
            ViaStackDatabase,
            ZOOM,
            _2DCOPY,
            // The zoom box left by Escape, in which the precise engine (072) draws no handles.
            ScaleCombo_Escape,
            // No command, and net-topology editing: named by 089's node and net inspector, which keeps its list then.
            NONE,
            /// <summary>
            /// NTEDIT follows NONE and takes 307. Like every implicitly numbered member here, its
            /// value moves if any member is inserted anywhere above it.
            /// </summary>
            NTEDIT,
            // The border marker and layout kinds for which 089's library inspector skips its board refresh.
            __BORDER_BEGINING__,
            Layout,
            // The library route and footprint edit windows, in which 095's item window neither selects nor highlights; no entry carries them.
            LibraryRouteEditWindow,
            FootPrintEditWindow,
            // Modes of another generation that 087's PCB design rule panel sorts (working-layer lock, layer type to select), with no
            // command of the same meaning here; no entry carries them.
            Gerber_Editor, Ncd_Editor, Coordinate_Editor, Off_Board_Dimension, Shape_Formula_Figure, Fanout_TuningFanoutTrack,
            /// <summary>
            /// Members sharing a line still number left to right. After the six on the line before
            /// (312 to 317), this line runs from 318 to 323.
            /// </summary>
            Via_ViaFanoutTrackPlace, Fanout_Outer_Fanout, Fanout_Inner_Fanout, Wiring_FromTo_Line, Route_AutoBusLine, Org_DBMove,
            Org_IDMove, Shape_Board_Shape, Shape_Dimension, Shape_Off_Board_Shape, Zone_Shield, Copper_Pour_Shield,
            FootPrint_Ratsnest, FootPrint_Copper_Wire, FootPrint_Shield, Place_Device, Test_Point, Fixed_Device_Place,
            LSI_Pad_Place, Mechanical_Place, Net_Ratsnest_Route, Wiring_ChangeBendingPattern, Accessory_Mouse_Bite, Game_Wiring,
            // Modes of another generation for which 095's PCB design rule panel leaves its layer list unfiltered; no entry carries them.
            Company, Album, View,
            // The command state of another generation in which 089's layer move panel leaves its options as they are; no entry carries it.
            Normal,
            // The selection filter table's name (097) for the plain select mode the board rests in.
            Selector = SELECT,
            // The filter table's and the text pitch's name (097, 062) for the mode the selection moves in.
            Move = MOVE_OBJECT,
            // The route tools' names in 062's layer change and 089's layer move panel for the modes the tools run in.
            Route = CREATE_ROUTE,
            /// <summary>
            /// Each explicit alias takes its target's number, so Route and CREATE_ROUTE are both 19
            /// and compare equal. A switch cannot list both as case labels, Enum.Parse of the alias
            /// text yields 19, and converting 19 back to text may produce either name.
            /// </summary>
            RouteMultiple = CREATE_ROUTEMULTIPLE,
            /// <summary>
            /// Holds 79, the value whose entry carries 1 &lt;&lt; 123. RoutingAutoDelete below
            /// resolves the same way to DELETE_ROUTE's 102 and its bit 1 &lt;&lt; 146.
            /// </summary>
            DifferentialPairRoute = CREATE_DIFFERENTIALPAIRROUTE,
            // The selection filter table's name (097) for the route delete tool's mode.
            RoutingAutoDelete = DELETE_ROUTE
        }

        /// <summary>
        /// Backing field for Dictionary. It is null until the static constructor body assigns it,
        /// and that is the only assignment this code makes.
        /// </summary>
        private static Dictionary<string, PCBDetailCmdExecuteType> _dictionary;
        /// <summary>
        /// Backing field for BigIntDictionary. BigInteger compares and hashes by value, so a newly
        /// computed 1 &lt;&lt; 45 finds MOVE_OBJECT. A mask with two bits set, such as (1 &lt;&lt;
        /// 44) | (1 &lt;&lt; 45), matches no key.
        /// </summary>
        private static Dictionary<BigInteger, PCBDetailCmdExecuteType> _bigIntDictionary;

        /// <summary>
        /// Each nested class pins one entry's name, description, bit and BitType. It is private and
        /// is instantiated only by its static field, here SELECT, whose bit 1 &lt;&lt; 44 is
        /// 17592186044416.
        /// </summary>
        private class SelectCommand : PCBDetailCmdExecuteType
        {
            /// <summary>
            /// The two lookups run while the outer class is being initialized, because the static
            /// field initializers call this constructor. An exception from Lookup would surface as
            /// a TypeInitializationException on the first use of PCBDetailCmdExecuteType, and the
            /// type would stay unusable from then on.
            /// </summary>
            public SelectCommand()
                : base(
                    EmbeddedStringTable.Lookup(7031),
                    EmbeddedStringTable.Lookup(7022),
                    new BigInteger(1L) << 44,
                    BitType.SELECT)
            { }
        }

        /// <summary>
        /// Bit 1 &lt;&lt; 45 = 35184372088832, twice SELECT's. Bits double from one entry to the
        /// next, so an entry's bit divided by SELECT's bit is 2 to the power of its BitType value,
        /// here 2^1.
        /// </summary>
        private class MoveObjectCommand : PCBDetailCmdExecuteType
        {
            public MoveObjectCommand()
                : base(
                    EmbeddedStringTable.Lookup(6925),
                    EmbeddedStringTable.Lookup(6913),
                    new BigInteger(1L) << 45,
                    BitType.MOVE_OBJECT)
            { }
        }

        private class PasteCommand : PCBDetailCmdExecuteType
        {
            public PasteCommand()
                : base(
                    EmbeddedStringTable.Lookup(7133),
                    EmbeddedStringTable.Lookup(7131),
                    new BigInteger(1L) << 46,
                    BitType.PASTE)
            { }
        }

        /// <summary>
        /// Value 3, bit 1 &lt;&lt; 47 = 140737488355328. Because no two entries share a bit, OR-ing
        /// bits loses nothing. SELECT with CREATE_LINE gives 2^44 + 2^47 = 158329674399744, and
        /// AND-ing that with either bit gives the bit back.
        /// </summary>
        private class CreateLineCommand : PCBDetailCmdExecuteType
        {
            public CreateLineCommand()
                : base(
                    EmbeddedStringTable.Lookup(7161),
                    EmbeddedStringTable.Lookup(7149),
                    new BigInteger(1L) << 47,
                    BitType.CREATE_LINE)
            { }
        }

        /// <summary>
        /// Value 4, bit 1 &lt;&lt; 48 = 281474976710656. BigInteger.IsPowerOfTwo is true for this
        /// bit and for every other entry's bit, since each is a single shifted 1.
        /// </summary>
        private class CreateCircleCommand : PCBDetailCmdExecuteType
        {
            public CreateCircleCommand()
                : base(
                    EmbeddedStringTable.Lookup(7049),
                    EmbeddedStringTable.Lookup(7103),
                    new BigInteger(1L) << 48,
                    BitType.CREATE_CIRCLE)
            { }
        }

        private class CreateCircle3Command : PCBDetailCmdExecuteType
        {
            public CreateCircle3Command()
                : base(
                    EmbeddedStringTable.Lookup(6741),
                    EmbeddedStringTable.Lookup(6724),
                    new BigInteger(1L) << 49,
                    BitType.CREATE_CIRCLE3)
            { }
        }

        /// <summary>
        /// Value 6, bit 1 &lt;&lt; 50 = 1125899906842624. CREATE_ARC3, right after it, takes 1
        /// &lt;&lt; 51, exactly twice this value, as consecutive entries always do.
        /// </summary>
        private class CreateArcCommand : PCBDetailCmdExecuteType
        {
            public CreateArcCommand()
                : base(
                    EmbeddedStringTable.Lookup(6755),
                    EmbeddedStringTable.Lookup(6678),
                    new BigInteger(1L) << 50,
                    BitType.CREATE_ARC)
            { }
        }

        private class CreateArc3Command : PCBDetailCmdExecuteType
        {
            public CreateArc3Command()
                : base(
                    EmbeddedStringTable.Lookup(6705),
                    EmbeddedStringTable.Lookup(6693),
                    new BigInteger(1L) << 51,
                    BitType.CREATE_ARC3)
            { }
        }

        private class CreateRectangleCommand : PCBDetailCmdExecuteType
        {
            public CreateRectangleCommand()
                : base(
                    EmbeddedStringTable.Lookup(6849),
                    EmbeddedStringTable.Lookup(6898),
                    new BigInteger(1L) << 52,
                    BitType.CREATE_RECTANGLE)
            { }
        }

        /// <summary>
        /// Value 9, bit 1 &lt;&lt; 53 = 9007199254740992. Each bit alone converts to double exactly
        /// because it is a power of two. A mask whose highest and lowest set bits lie more than 52
        /// places apart, such as 2^97 + 2^44, does not survive that conversion.
        /// </summary>
        private class CreatePolygonCommand : PCBDetailCmdExecuteType
        {
            public CreatePolygonCommand()
                : base(
                    EmbeddedStringTable.Lookup(6795),
                    EmbeddedStringTable.Lookup(6842),
                    new BigInteger(1L) << 53,
                    BitType.CREATE_POLYGON)
            { }
        }

        private class CreateTextCommand : PCBDetailCmdExecuteType
        {
            public CreateTextCommand()
                : base(
                    EmbeddedStringTable.Lookup(5457),
                    EmbeddedStringTable.Lookup(5445),
                    new BigInteger(1L) << 54,
                    BitType.CREATE_TEXT)
            { }
        }

        private class CreateAttributeTextCommand : PCBDetailCmdExecuteType
        {
            public CreateAttributeTextCommand()
                : base(
                    EmbeddedStringTable.Lookup(5473),
                    EmbeddedStringTable.Lookup(5390),
                    new BigInteger(1L) << 55,
                    BitType.CREATE_ATTRIBUTETEXT)
            { }
        }

        private class CreateImageCommand : PCBDetailCmdExecuteType
        {
            /// <summary>
            /// Value 12, bit 1 &lt;&lt; 56 = 72057594037927936. The bits of SELECT through
            /// CREATE_ROUTE all lie in positions 44 to 63, the top 20 bits of a 64-bit word, with
            /// the lower 44 bits never used by any entry.
            /// </summary>
            public CreateImageCommand()
                : base(
                    EmbeddedStringTable.Lookup(5411),
                    EmbeddedStringTable.Lookup(5584),
                    new BigInteger(1L) << 56,
                    BitType.CREATE_IMAGE)
            { }
        }

        private class CreateConnectionPointCommand : PCBDetailCmdExecuteType
        {
            public CreateConnectionPointCommand()
                : base(
                    EmbeddedStringTable.Lookup(5613),
                    EmbeddedStringTable.Lookup(5524),
                    new BigInteger(1L) << 57,
                    BitType.CREATE_CONNECTIONPOINT)
            { }
        }

        private class SetOriginCommand : PCBDetailCmdExecuteType
        {
            public SetOriginCommand()
                : base(
                    EmbeddedStringTable.Lookup(5547),
                    EmbeddedStringTable.Lookup(5214),
                    new BigInteger(1L) << 58,
                    BitType.SET_ORIGIN)
            { }
        }

        private class CreateLibraryCommand : PCBDetailCmdExecuteType
        {
            public CreateLibraryCommand()
                : base(
                    EmbeddedStringTable.Lookup(5241),
                    EmbeddedStringTable.Lookup(5224),
                    new BigInteger(1L) << 59,
                    BitType.CREATE_LIBRARY)
            { }
        }

        /// <summary>
        /// Value 16, bit 1 &lt;&lt; 60 = 1152921504606846976, which in hex is a 1 followed by
        /// fifteen zeros since 60 = 4 × 15.
        /// </summary>
        private class CreateFootprintCommand : PCBDetailCmdExecuteType
        {
            public CreateFootprintCommand()
                : base(
                    EmbeddedStringTable.Lookup(5127),
                    EmbeddedStringTable.Lookup(5168),
                    new BigInteger(1L) << 60,
                    BitType.CREATE_FOOTPRINT)
            { }
        }

        private class CreateIpcFootprintCommand : PCBDetailCmdExecuteType
        {
            public CreateIpcFootprintCommand()
                : base(
                    EmbeddedStringTable.Lookup(5321),
                    EmbeddedStringTable.Lookup(5365),
                    new BigInteger(1L) << 61,
                    BitType.CREATE_IPCFOOTPRINT)
            { }
        }

        private class CreatePadstackCommand : PCBDetailCmdExecuteType
        {
            public CreatePadstackCommand()
                : base(
                    EmbeddedStringTable.Lookup(5257),
                    EmbeddedStringTable.Lookup(5305),
                    new BigInteger(1L) << 62,
                    BitType.CREATE_PADSTACK)
            { }
        }

        /// <summary>
        /// Bit 1 &lt;&lt; 63 = 9223372036854775808, one more than long.MaxValue. As a BigInteger it
        /// stays positive, whereas 1L &lt;&lt; 63 would be long.MinValue and would sort below every
        /// other entry.
        /// </summary>
        private class CreateRouteCommand : PCBDetailCmdExecuteType
        {
            public CreateRouteCommand()
                : base(
                    EmbeddedStringTable.Lookup(5969),
                    EmbeddedStringTable.Lookup(5958),
                    new BigInteger(1L) << 63,
                    BitType.CREATE_ROUTE)
            { }
        }

        /// <summary>
        /// First bit past 64: 1 &lt;&lt; 64 = 18446744073709551616 is one more than ulong.MaxValue.
        /// An explicit cast of this bit, or of any later entry's bit, to ulong throws
        /// OverflowException, so only BigInteger holds these masks.
        /// </summary>
        private class ReservedCommand1 : PCBDetailCmdExecuteType
        {
            public ReservedCommand1()
                : base(
                    EmbeddedStringTable.Lookup(5987),
                    EmbeddedStringTable.Lookup(5913),
                    new BigInteger(1L) << 64,
                    BitType.temp1)
            { }
        }

        private class ReservedCommand2 : PCBDetailCmdExecuteType
        {
            public ReservedCommand2()
                : base(
                    EmbeddedStringTable.Lookup(5951),
                    EmbeddedStringTable.Lookup(5941),
                    new BigInteger(1L) << 65,
                    BitType.temp2)
            { }
        }

        private class ReservedCommand3 : PCBDetailCmdExecuteType
        {
            public ReservedCommand3()
                : base(
                    EmbeddedStringTable.Lookup(6107),
                    EmbeddedStringTable.Lookup(6097),
                    new BigInteger(1L) << 66,
                    BitType.temp3)
            { }
        }

        private class ReservedCommand4 : PCBDetailCmdExecuteType
        {
            public ReservedCommand4()
                : base(
                    EmbeddedStringTable.Lookup(6135),
                    EmbeddedStringTable.Lookup(6125),
                    new BigInteger(1L) << 67,
                    BitType.temp4)
            { }
        }

        private class ReservedCommand5 : PCBDetailCmdExecuteType
        {
            public ReservedCommand5()
                : base(
                    EmbeddedStringTable.Lookup(6035),
                    EmbeddedStringTable.Lookup(6025),
                    new BigInteger(1L) << 68,
                    BitType.temp5)
            { }
        }

        private class ReservedCommand6 : PCBDetailCmdExecuteType
        {
            public ReservedCommand6()
                : base(
                    EmbeddedStringTable.Lookup(6063),
                    EmbeddedStringTable.Lookup(6053),
                    new BigInteger(1L) << 69,
                    BitType.temp6)
            { }
        }

        private class ReservedCommand7 : PCBDetailCmdExecuteType
        {
            public ReservedCommand7()
                : base(
                    EmbeddedStringTable.Lookup(5707),
                    EmbeddedStringTable.Lookup(5697),
                    new BigInteger(1L) << 70,
                    BitType.temp7)
            { }
        }

        private class ReservedCommand8 : PCBDetailCmdExecuteType
        {
            public ReservedCommand8()
                : base(
                    EmbeddedStringTable.Lookup(5735),
                    EmbeddedStringTable.Lookup(5661),
                    new BigInteger(1L) << 71,
                    BitType.temp8)
            { }
        }

        private class ReservedCommand9 : PCBDetailCmdExecuteType
        {
            public ReservedCommand9()
                : base(
                    EmbeddedStringTable.Lookup(5635),
                    EmbeddedStringTable.Lookup(5689),
                    new BigInteger(1L) << 72,
                    BitType.temp9)
            { }
        }

        private class ReservedCommand10 : PCBDetailCmdExecuteType
        {
            public ReservedCommand10()
                : base(
                    EmbeddedStringTable.Lookup(5855),
                    EmbeddedStringTable.Lookup(5846),
                    new BigInteger(1L) << 73,
                    BitType.temp10)
            { }
        }

        private class ReservedCommand11 : PCBDetailCmdExecuteType
        {
            public ReservedCommand11()
                : base(
                    EmbeddedStringTable.Lookup(5877),
                    EmbeddedStringTable.Lookup(5868),
                    new BigInteger(1L) << 74,
                    BitType.temp11)
            { }
        }

        private class ReservedCommand12 : PCBDetailCmdExecuteType
        {
            public ReservedCommand12()
                : base(
                    EmbeddedStringTable.Lookup(5779),
                    EmbeddedStringTable.Lookup(5770),
                    new BigInteger(1L) << 75,
                    BitType.temp12)
            { }
        }

        private class ReservedCommand13 : PCBDetailCmdExecuteType
        {
            public ReservedCommand13()
                : base(
                    EmbeddedStringTable.Lookup(5801),
                    EmbeddedStringTable.Lookup(5792),
                    new BigInteger(1L) << 76,
                    BitType.temp13)
            { }
        }

        private class ReservedCommand14 : PCBDetailCmdExecuteType
        {
            public ReservedCommand14()
                : base(
                    EmbeddedStringTable.Lookup(4423),
                    EmbeddedStringTable.Lookup(4478),
                    new BigInteger(1L) << 77,
                    BitType.temp14)
            { }
        }

        private class ReservedCommand15 : PCBDetailCmdExecuteType
        {
            public ReservedCommand15()
                : base(
                    EmbeddedStringTable.Lookup(4381),
                    EmbeddedStringTable.Lookup(4372),
                    new BigInteger(1L) << 78,
                    BitType.temp15)
            { }
        }

        private class ReservedCommand16 : PCBDetailCmdExecuteType
        {
            public ReservedCommand16()
                : base(
                    EmbeddedStringTable.Lookup(4411),
                    EmbeddedStringTable.Lookup(4402),
                    new BigInteger(1L) << 79,
                    BitType.temp16)
            { }
        }

        /// <summary>
        /// Value 36, bit 1 &lt;&lt; 80, the last of the seventeen temp entries; the next class
        /// resumes at 37 and 1 &lt;&lt; 81.
        /// </summary>
        private class ReservedCommand17 : PCBDetailCmdExecuteType
        {
            public ReservedCommand17()
                : base(
                    EmbeddedStringTable.Lookup(4561),
                    EmbeddedStringTable.Lookup(4552),
                    new BigInteger(1L) << 80,
                    BitType.temp17)
            { }
        }

        /// <summary>
        /// Bit 1 &lt;&lt; 81, which in hex is a 2 followed by twenty zeros, because 81 = 4 × 20 + 1
        /// places the single bit in the second position of the twenty-first hex digit.
        /// </summary>
        private class SelectMoveObjectCommand : PCBDetailCmdExecuteType
        {
            public SelectMoveObjectCommand()
                : base(
                    EmbeddedStringTable.Lookup(4591),
                    EmbeddedStringTable.Lookup(4505),
                    new BigInteger(1L) << 81,
                    BitType.SELECT_MOVEOBJECT)
            { }
        }

        private class CreateCopperCommand : PCBDetailCmdExecuteType
        {
            public CreateCopperCommand()
                : base(
                    EmbeddedStringTable.Lookup(4531),
                    EmbeddedStringTable.Lookup(4513),
                    new BigInteger(1L) << 82,
                    BitType.CREATE_COPPER)
            { }
        }

        private class CreateCutoutCommand : PCBDetailCmdExecuteType
        {
            public CreateCutoutCommand()
                : base(
                    EmbeddedStringTable.Lookup(4223),
                    EmbeddedStringTable.Lookup(4205),
                    new BigInteger(1L) << 83,
                    BitType.CREATE_CUTOUT)
            { }
        }

        private class CreateLengthDimensionCommand : PCBDetailCmdExecuteType
        {
            public CreateLengthDimensionCommand()
                : base(
                    EmbeddedStringTable.Lookup(4107),
                    EmbeddedStringTable.Lookup(4146),
                    new BigInteger(1L) << 84,
                    BitType.CREATE_LENGTHDIMENSION)
            { }
        }

        private class CreateNetCommand : PCBDetailCmdExecuteType
        {
            public CreateNetCommand()
                : base(
                    EmbeddedStringTable.Lookup(4289),
                    EmbeddedStringTable.Lookup(4340),
                    new BigInteger(1L) << 85,
                    BitType.CREATE_NET)
            { }
        }

        private class CreateJumperCommand : PCBDetailCmdExecuteType
        {
            public CreateJumperCommand()
                : base(
                    EmbeddedStringTable.Lookup(4247),
                    EmbeddedStringTable.Lookup(4229),
                    new BigInteger(1L) << 86,
                    BitType.CREATE_JUMPER)
            { }
        }

        private class CreateDistanceDimensionCommand : PCBDetailCmdExecuteType
        {
            public CreateDistanceDimensionCommand()
                : base(
                    EmbeddedStringTable.Lookup(4259),
                    EmbeddedStringTable.Lookup(4932),
                    new BigInteger(1L) << 87,
                    BitType.CREATE_DISTANCEDIMENSION)
            { }
        }

        private class CreateAngleDimensionCommand : PCBDetailCmdExecuteType
        {
            public CreateAngleDimensionCommand()
                : base(
                    EmbeddedStringTable.Lookup(4885),
                    EmbeddedStringTable.Lookup(4867),
                    new BigInteger(1L) << 88,
                    BitType.CREATE_ANGLEDIMENSION)
            { }
        }

        private class CreateFreeDimensionCommand : PCBDetailCmdExecuteType
        {
            public CreateFreeDimensionCommand()
                : base(
                    EmbeddedStringTable.Lookup(5073),
                    EmbeddedStringTable.Lookup(5118),
                    new BigInteger(1L) << 89,
                    BitType.CREATE_FREEDIMENSION)
            { }
        }

        private class TrimmingCommand : PCBDetailCmdExecuteType
        {
            public TrimmingCommand()
                : base(
                    EmbeddedStringTable.Lookup(5011),
                    EmbeddedStringTable.Lookup(4996),
                    new BigInteger(1L) << 90,
                    BitType.TRIMMING)
            { }
        }

        private class PinSwapCommand : PCBDetailCmdExecuteType
        {
            public PinSwapCommand()
                : base(
                    EmbeddedStringTable.Lookup(5029),
                    EmbeddedStringTable.Lookup(4701),
                    new BigInteger(1L) << 91,
                    BitType.PINSWAP)
            { }
        }

        private class GroupSwapCommand : PCBDetailCmdExecuteType
        {
            public GroupSwapCommand()
                : base(
                    EmbeddedStringTable.Lookup(4733),
                    EmbeddedStringTable.Lookup(4727),
                    new BigInteger(1L) << 92,
                    BitType.GROUPSWAP)
            { }
        }

        private class EditCopperOutlineCommand : PCBDetailCmdExecuteType
        {
            public EditCopperOutlineCommand()
                : base(
                    EmbeddedStringTable.Lookup(4625),
                    EmbeddedStringTable.Lookup(4668),
                    new BigInteger(1L) << 93,
                    BitType.EDIT_COPPEROUTLINE)
            { }
        }

        private class CreateRectangleCopperCommand : PCBDetailCmdExecuteType
        {
            public CreateRectangleCopperCommand()
                : base(
                    EmbeddedStringTable.Lookup(4823),
                    EmbeddedStringTable.Lookup(4863),
                    new BigInteger(1L) << 94,
                    BitType.CREATE_RECTANGLE_COPPER)
            { }
        }

        private class CreateRectangleCutoutCommand : PCBDetailCmdExecuteType
        {
            public CreateRectangleCutoutCommand()
                : base(
                    EmbeddedStringTable.Lookup(4751),
                    EmbeddedStringTable.Lookup(4791),
                    new BigInteger(1L) << 95,
                    BitType.CREATE_RECTANGLE_CUTOUT)
            { }
        }

        /// <summary>
        /// Value 52, bit 1 &lt;&lt; 96, the lowest bit of the fourth 32-bit word of the mask, since
        /// 96 / 32 = 3.
        /// </summary>
        private class CreateCircleCopperCommand : PCBDetailCmdExecuteType
        {
            public CreateCircleCopperCommand()
                : base(
                    EmbeddedStringTable.Lookup(11591),
                    EmbeddedStringTable.Lookup(11628),
                    new BigInteger(1L) << 96,
                    BitType.CREATE_CIRCLE_COPPER)
            { }
        }

        private class CreateCircleCutoutCommand : PCBDetailCmdExecuteType
        {
            public CreateCircleCutoutCommand()
                : base(
                    EmbeddedStringTable.Lookup(11521),
                    EmbeddedStringTable.Lookup(11566),
                    new BigInteger(1L) << 97,
                    BitType.CREATE_CIRCLE_CUTOUT)
            { }
        }

        private class MoveCustomMoveOriginCommand : PCBDetailCmdExecuteType
        {
            public MoveCustomMoveOriginCommand()
                : base(
                    EmbeddedStringTable.Lookup(11715),
                    EmbeddedStringTable.Lookup(11753),
                    new BigInteger(1L) << 98,
                    BitType.MOVE_CUSTOMMOVEORIGIN)
            { }
        }

        private class CreateViaStackCommand : PCBDetailCmdExecuteType
        {
            public CreateViaStackCommand()
                : base(
                    EmbeddedStringTable.Lookup(11711),
                    EmbeddedStringTable.Lookup(11695),
                    new BigInteger(1L) << 99,
                    BitType.CREATE_VIASTACK)
            { }
        }

        private class CreateCircleDimensionCommand : PCBDetailCmdExecuteType
        {
            public CreateCircleDimensionCommand()
                : base(
                    EmbeddedStringTable.Lookup(11335),
                    EmbeddedStringTable.Lookup(11374),
                    new BigInteger(1L) << 100,
                    BitType.CREATE_CIRCLEDIMENSION)
            { }
        }

        private class CreatePadDimensionCommand : PCBDetailCmdExecuteType
        {
            public CreatePadDimensionCommand()
                : base(
                    EmbeddedStringTable.Lookup(11325),
                    EmbeddedStringTable.Lookup(11305),
                    new BigInteger(1L) << 101,
                    BitType.CREATE_PADDIMENSION)
            { }
        }

        private class DropPropertyCommand : PCBDetailCmdExecuteType
        {
            public DropPropertyCommand()
                : base(
                    EmbeddedStringTable.Lookup(11517),
                    EmbeddedStringTable.Lookup(11507),
                    new BigInteger(1L) << 102,
                    BitType.DROP_PROPERTY)
            { }
        }

        private class PicPropertyCommand : PCBDetailCmdExecuteType
        {
            public PicPropertyCommand()
                : base(
                    EmbeddedStringTable.Lookup(11401),
                    EmbeddedStringTable.Lookup(11454),
                    new BigInteger(1L) << 103,
                    BitType.PIC_PROPERTY)
            { }
        }

        private class DeleteInnerCopperCommand : PCBDetailCmdExecuteType
        {
            public DeleteInnerCopperCommand()
                : base(
                    EmbeddedStringTable.Lookup(12123),
                    EmbeddedStringTable.Lookup(12102),
                    new BigInteger(1L) << 104,
                    BitType.DELETE_INNERCOPPER)
            { }
        }

        private class MoveObjectRepeatedlyCommand : PCBDetailCmdExecuteType
        {
            public MoveObjectRepeatedlyCommand()
                : base(
                    EmbeddedStringTable.Lookup(12057),
                    EmbeddedStringTable.Lookup(12032),
                    new BigInteger(1L) << 105,
                    BitType.MOVE_OBJECT_REPEATEDLY)
            { }
        }

        private class CreateRestrictedAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateRestrictedAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(12247),
                    EmbeddedStringTable.Lookup(12285),
                    new BigInteger(1L) << 106,
                    BitType.CREATE_RESTRICTEDAREA)
            { }
        }

        private class CreateDesignRuleAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateDesignRuleAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(12179),
                    EmbeddedStringTable.Lookup(12217),
                    new BigInteger(1L) << 107,
                    BitType.CREATE_DESIGNRULEAREA)
            { }
        }

        private class CreateRectangleRestrictedAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateRectangleRestrictedAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(11855),
                    EmbeddedStringTable.Lookup(11887),
                    new BigInteger(1L) << 108,
                    BitType.CREATE_RECTANGLE_RESTRICTEDAREA)
            { }
        }

        private class CreateCircleRestrictedAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateCircleRestrictedAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(11831),
                    EmbeddedStringTable.Lookup(11988),
                    new BigInteger(1L) << 109,
                    BitType.CREATE_CIRCLE_RESTRICTEDAREA)
            { }
        }

        private class CreateRectangleDesignRuleAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateRectangleDesignRuleAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(12001),
                    EmbeddedStringTable.Lookup(11905),
                    new BigInteger(1L) << 110,
                    BitType.CREATE_RECTANGLE_DESIGNRULEAREA)
            { }
        }

        private class CreateCircleDesignRuleAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateCircleDesignRuleAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(10569),
                    EmbeddedStringTable.Lookup(10606),
                    new BigInteger(1L) << 111,
                    BitType.CREATE_CIRCLE_DESIGNRULEAREA)
            { }
        }

        private class SplitCopperCommand : PCBDetailCmdExecuteType
        {
            public SplitCopperCommand()
                : base(
                    EmbeddedStringTable.Lookup(10555),
                    EmbeddedStringTable.Lookup(10536),
                    new BigInteger(1L) << 112,
                    BitType.SPLIT_COPPER)
            { }
        }

        private class CreateRectanglePolygonCommand : PCBDetailCmdExecuteType
        {
            public CreateRectanglePolygonCommand()
                : base(
                    EmbeddedStringTable.Lookup(10693),
                    EmbeddedStringTable.Lookup(10734),
                    new BigInteger(1L) << 113,
                    BitType.CREATE_RECTANGLE_POLYGON)
            { }
        }

        private class CreateCirclePolygonCommand : PCBDetailCmdExecuteType
        {
            public CreateCirclePolygonCommand()
                : base(
                    EmbeddedStringTable.Lookup(10687),
                    EmbeddedStringTable.Lookup(10661),
                    new BigInteger(1L) << 114,
                    BitType.CREATE_CIRCLE_POLYGON)
            { }
        }

        private class CreateAssemblyAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateAssemblyAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(10363),
                    EmbeddedStringTable.Lookup(10343),
                    new BigInteger(1L) << 115,
                    BitType.CREATE_ASSEMBLYAREA)
            { }
        }

        private class CreateRectangleAssemblyAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateRectangleAssemblyAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(10299),
                    EmbeddedStringTable.Lookup(10457),
                    new BigInteger(1L) << 116,
                    BitType.CREATE_RECTANGLE_ASSEMBLYAREA)
            { }
        }

        private class CreateCircleAssemblyAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateCircleAssemblyAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(10471),
                    EmbeddedStringTable.Lookup(10378),
                    new BigInteger(1L) << 117,
                    BitType.CREATE_CIRCLE_ASSEMBLYAREA)
            { }
        }

        private class ChangePinNumberCommand : PCBDetailCmdExecuteType
        {
            public ChangePinNumberCommand()
                : base(
                    EmbeddedStringTable.Lookup(11093),
                    EmbeddedStringTable.Lookup(11078),
                    new BigInteger(1L) << 118,
                    BitType.CHANGE_PINNUMBER)
            { }
        }

        private class CutPadCommand : PCBDetailCmdExecuteType
        {
            public CutPadCommand()
                : base(
                    EmbeddedStringTable.Lookup(11039),
                    EmbeddedStringTable.Lookup(11031),
                    new BigInteger(1L) << 119,
                    BitType.CUT_PAD)
            { }
        }

        private class SplitBoardCommand : PCBDetailCmdExecuteType
        {
            public SplitBoardCommand()
                : base(
                    EmbeddedStringTable.Lookup(11063),
                    EmbeddedStringTable.Lookup(11051),
                    new BigInteger(1L) << 120,
                    BitType.SPLIT_BOARD)
            { }
        }

        private class CreateRectangleDimensionCommand : PCBDetailCmdExecuteType
        {
            public CreateRectangleDimensionCommand()
                : base(
                    EmbeddedStringTable.Lookup(11207),
                    EmbeddedStringTable.Lookup(11241),
                    new BigInteger(1L) << 121,
                    BitType.CREATE_RECTANGLEDIMENSION)
            { }
        }

        private class CreateRouteMultipleCommand : PCBDetailCmdExecuteType
        {
            public CreateRouteMultipleCommand()
                : base(
                    EmbeddedStringTable.Lookup(11195),
                    EmbeddedStringTable.Lookup(11168),
                    new BigInteger(1L) << 122,
                    BitType.CREATE_ROUTEMULTIPLE)
            { }
        }

        private class CreateDifferentialPairRouteCommand : PCBDetailCmdExecuteType
        {
            public CreateDifferentialPairRouteCommand()
                : base(
                    EmbeddedStringTable.Lookup(10869),
                    EmbeddedStringTable.Lookup(10778),
                    new BigInteger(1L) << 123,
                    BitType.CREATE_DIFFERENTIALPAIRROUTE)
            { }
        }

        private class TuningNetLengthsCommand : PCBDetailCmdExecuteType
        {
            public TuningNetLengthsCommand()
                : base(
                    EmbeddedStringTable.Lookup(10791),
                    EmbeddedStringTable.Lookup(10961),
                    new BigInteger(1L) << 124,
                    BitType.TUNING_NETLENGTHS)
            { }
        }

        private class TuningDifferentialPairNetLengthsCommand : PCBDetailCmdExecuteType
        {
            public TuningDifferentialPairNetLengthsCommand()
                : base(
                    EmbeddedStringTable.Lookup(10987),
                    EmbeddedStringTable.Lookup(10885),
                    new BigInteger(1L) << 125,
                    BitType.TUNING_DIFFERENTIALPAIRNETLENGTHS)
            { }
        }

        private class CreateArrowTextCommand : PCBDetailCmdExecuteType
        {
            public CreateArrowTextCommand()
                : base(
                    EmbeddedStringTable.Lookup(9551),
                    EmbeddedStringTable.Lookup(9592),
                    new BigInteger(1L) << 126,
                    BitType.CREATE_ARROWTEXT)
            { }
        }

        /// <summary>
        /// Value 83, bit 1 &lt;&lt; 127, the top bit of a 128-bit span. MEASURE's 1 &lt;&lt; 128,
        /// right after it, is the first bit a two-ulong split of the mask could not hold.
        /// </summary>
        private class CreatePanelCommand : PCBDetailCmdExecuteType
        {
            public CreatePanelCommand()
                : base(
                    EmbeddedStringTable.Lookup(9489),
                    EmbeddedStringTable.Lookup(9478),
                    new BigInteger(1L) << 127,
                    BitType.CREATE_PANEL)
            { }
        }

        private class MeasureCommand : PCBDetailCmdExecuteType
        {
            public MeasureCommand()
                : base(
                    EmbeddedStringTable.Lookup(9507),
                    EmbeddedStringTable.Lookup(9691),
                    new BigInteger(1L) << 128,
                    BitType.MEASURE)
            { }
        }

        private class CreateCornerDimensionCommand : PCBDetailCmdExecuteType
        {
            public CreateCornerDimensionCommand()
                : base(
                    EmbeddedStringTable.Lookup(9723),
                    EmbeddedStringTable.Lookup(9698),
                    new BigInteger(1L) << 129,
                    BitType.CREATE_CORNERDIMENSION)
            { }
        }

        private class MoveRouteCommand : PCBDetailCmdExecuteType
        {
            public MoveRouteCommand()
                : base(
                    EmbeddedStringTable.Lookup(9649),
                    EmbeddedStringTable.Lookup(9636),
                    new BigInteger(1L) << 130,
                    BitType.MOVE_ROUTE)
            { }
        }

        private class SetNetColorCommand : PCBDetailCmdExecuteType
        {
            public SetNetColorCommand()
                : base(
                    EmbeddedStringTable.Lookup(9287),
                    EmbeddedStringTable.Lookup(9332),
                    new BigInteger(1L) << 131,
                    BitType.SET_NETCOLOR)
            { }
        }

        private class DeleteNetColorCommand : PCBDetailCmdExecuteType
        {
            public DeleteNetColorCommand()
                : base(
                    EmbeddedStringTable.Lookup(9233),
                    EmbeddedStringTable.Lookup(9217),
                    new BigInteger(1L) << 132,
                    BitType.DELETE_NETCOLOR)
            { }
        }

        private class ShowRatsCommand : PCBDetailCmdExecuteType
        {
            public ShowRatsCommand()
                : base(
                    EmbeddedStringTable.Lookup(9433),
                    EmbeddedStringTable.Lookup(9427),
                    new BigInteger(1L) << 133,
                    BitType.SHOW_RATS)
            { }
        }

        private class HideRatsCommand : PCBDetailCmdExecuteType
        {
            public HideRatsCommand()
                : base(
                    EmbeddedStringTable.Lookup(9453),
                    EmbeddedStringTable.Lookup(9447),
                    new BigInteger(1L) << 134,
                    BitType.HIDE_RATS)
            { }
        }

        private class ShowRatsComponentCommand : PCBDetailCmdExecuteType
        {
            public ShowRatsComponentCommand()
                : base(
                    EmbeddedStringTable.Lookup(9345),
                    EmbeddedStringTable.Lookup(9389),
                    new BigInteger(1L) << 135,
                    BitType.SHOW_RATS_COMPONENT)
            { }
        }

        private class HideRatsComponentCommand : PCBDetailCmdExecuteType
        {
            public HideRatsComponentCommand()
                : base(
                    EmbeddedStringTable.Lookup(10049),
                    EmbeddedStringTable.Lookup(10093),
                    new BigInteger(1L) << 136,
                    BitType.HIDE_RATS_COMPONENT)
            { }
        }

        private class ChooseNetCommand : PCBDetailCmdExecuteType
        {
            public ChooseNetCommand()
                : base(
                    EmbeddedStringTable.Lookup(9985),
                    EmbeddedStringTable.Lookup(10036),
                    new BigInteger(1L) << 137,
                    BitType.CHOOSE_NET)
            { }
        }

        private class CreateObjectCutoutCommand : PCBDetailCmdExecuteType
        {
            public CreateObjectCutoutCommand()
                : base(
                    EmbeddedStringTable.Lookup(10199),
                    EmbeddedStringTable.Lookup(10236),
                    new BigInteger(1L) << 138,
                    BitType.CREATE_OBJECT_CUTOUT)
            { }
        }

        private class ObjectInspectorCommand : PCBDetailCmdExecuteType
        {
            public ObjectInspectorCommand()
                : base(
                    EmbeddedStringTable.Lookup(10129),
                    EmbeddedStringTable.Lookup(10114),
                    new BigInteger(1L) << 139,
                    BitType.OBJECT_INSPECTOR)
            { }
        }

        private class CaptureCommand : PCBDetailCmdExecuteType
        {
            public CaptureCommand()
                : base(
                    EmbeddedStringTable.Lookup(9819),
                    EmbeddedStringTable.Lookup(9811),
                    new BigInteger(1L) << 140,
                    BitType.CAPTURE)
            { }
        }

        private class SetGridOffsetCommand : PCBDetailCmdExecuteType
        {
            public SetGridOffsetCommand()
                : base(
                    EmbeddedStringTable.Lookup(9843),
                    EmbeddedStringTable.Lookup(9827),
                    new BigInteger(1L) << 141,
                    BitType.SET_GRID_OFFSET)
            { }
        }

        private class CopyCommand : PCBDetailCmdExecuteType
        {
            public CopyCommand()
                : base(
                    EmbeddedStringTable.Lookup(9787),
                    EmbeddedStringTable.Lookup(9776),
                    new BigInteger(1L) << 142,
                    BitType.COPY)
            { }
        }

        private class SubtractCommand : PCBDetailCmdExecuteType
        {
            public SubtractCommand()
                : base(
                    EmbeddedStringTable.Lookup(9941),
                    EmbeddedStringTable.Lookup(9934),
                    new BigInteger(1L) << 143,
                    BitType.SUBTRACT)
            { }
        }

        private class OffsetShapeCommand : PCBDetailCmdExecuteType
        {
            public OffsetShapeCommand()
                : base(
                    EmbeddedStringTable.Lookup(9967),
                    EmbeddedStringTable.Lookup(9955),
                    new BigInteger(1L) << 144,
                    BitType.OFFSETSHAPE)
            { }
        }

        private class CutCommand : PCBDetailCmdExecuteType
        {
            public CutCommand()
                : base(
                    EmbeddedStringTable.Lookup(9919),
                    EmbeddedStringTable.Lookup(9915),
                    new BigInteger(1L) << 145,
                    BitType.CUT)
            { }
        }

        private class DeleteRouteCommand : PCBDetailCmdExecuteType
        {
            public DeleteRouteCommand()
                : base(
                    EmbeddedStringTable.Lookup(8543),
                    EmbeddedStringTable.Lookup(8524),
                    new BigInteger(1L) << 146,
                    BitType.DELETE_ROUTE)
            { }
        }

        private class CopyObjectRepeatedlyCommand : PCBDetailCmdExecuteType
        {
            public CopyObjectRepeatedlyCommand()
                : base(
                    EmbeddedStringTable.Lookup(8553),
                    EmbeddedStringTable.Lookup(8464),
                    new BigInteger(1L) << 147,
                    BitType.COPY_OBJECT_REPEATEDLY)
            { }
        }

        private class CreateHeightLimitAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateHeightLimitAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(8487),
                    EmbeddedStringTable.Lookup(8654),
                    new BigInteger(1L) << 148,
                    BitType.CREATE_HEIGHTLIMITAREA)
            { }
        }

        private class CreateRectangleHeightLimitAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateRectangleHeightLimitAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(8605),
                    EmbeddedStringTable.Lookup(8638),
                    new BigInteger(1L) << 149,
                    BitType.CREATE_RECTANGLE_HEIGHTLIMITAREA)
            { }
        }

        private class CreateCircleHeightLimitAreaCommand : PCBDetailCmdExecuteType
        {
            public CreateCircleHeightLimitAreaCommand()
                : base(
                    EmbeddedStringTable.Lookup(8263),
                    EmbeddedStringTable.Lookup(8293),
                    new BigInteger(1L) << 150,
                    BitType.CREATE_CIRCLE_HEIGHTLIMITAREA)
            { }
        }

        private class BatchTrimmingCommand : PCBDetailCmdExecuteType
        {
            public BatchTrimmingCommand()
                : base(
                    EmbeddedStringTable.Lookup(8243),
                    EmbeddedStringTable.Lookup(8226),
                    new BigInteger(1L) << 151,
                    BitType.BATCH_TRIMMING)
            { }
        }

        private class ComponentSwapCommand : PCBDetailCmdExecuteType
        {
            public ComponentSwapCommand()
                : base(
                    EmbeddedStringTable.Lookup(8441),
                    EmbeddedStringTable.Lookup(8431),
                    new BigInteger(1L) << 152,
                    BitType.COMPONENTSWAP)
            { }
        }

        private class CreateNetPairCommand : PCBDetailCmdExecuteType
        {
            public CreateNetPairCommand()
                : base(
                    EmbeddedStringTable.Lookup(8325),
                    EmbeddedStringTable.Lookup(8373),
                    new BigInteger(1L) << 153,
                    BitType.CREATE_NET_PAIR)
            { }
        }

        /// <summary>
        /// Last entry: value 110, bit 1 &lt;&lt; 154. The OR of all 111 bits is 2^155 − 2^44, a
        /// 155-bit number whose low 44 bits are zero. ToByteArray renders 1 &lt;&lt; 154 alone as
        /// 20 little-endian bytes, the last of them 0x04.
        /// </summary>
        private class CreateMountPointCommand : PCBDetailCmdExecuteType
        {
            public CreateMountPointCommand()
                : base(
                    EmbeddedStringTable.Lookup(9037),
                    EmbeddedStringTable.Lookup(9080),
                    new BigInteger(1L) << 154,
                    BitType.CREATE_MOUNT_POINT)
            { }
        }

        /// <summary>
        /// Runs once, after every static field initializer in the class has finished and before the
        /// type is first used, so each field read below already holds its object. An entry left out
        /// of the array still exists through its field, but neither GetType nor BigIntDictionary
        /// can find it.
        /// </summary>
        static PCBDetailCmdExecuteType()
        {
            // This order is the order in which ToDictionary inserts. Each listed object must yield
            // a distinct ToString text and a distinct bit. ToDictionary throws ArgumentException
            // on a repeated key, which would abort type initialization.
            var all = new PCBDetailCmdExecuteType[]
            {
                SELECT, MOVE_OBJECT, PASTE, CREATE_LINE, CREATE_CIRCLE, CREATE_CIRCLE3, CREATE_ARC, CREATE_ARC3,
                CREATE_RECTANGLE, CREATE_POLYGON, CREATE_TEXT, CREATE_ATTRIBUTETEXT, CREATE_IMAGE, CREATE_CONNECTIONPOINT,
                SET_ORIGIN, CREATE_LIBRARY, CREATE_FOOTPRINT, CREATE_IPCFOOTPRINT, CREATE_PADSTACK, CREATE_ROUTE,
                temp1, temp2, temp3, temp4, temp5, temp6, temp7, temp8, temp9, temp10, temp11, temp12, temp13, temp14,
                temp15, temp16, temp17, SELECT_MOVEOBJECT, CREATE_COPPER, CREATE_CUTOUT, CREATE_LENGTHDIMENSION,
                CREATE_NET, CREATE_JUMPER, CREATE_DISTANCEDIMENSION, CREATE_ANGLEDIMENSION, CREATE_FREEDIMENSION,
                TRIMMING, PINSWAP, GROUPSWAP, EDIT_COPPEROUTLINE, CREATE_RECTANGLE_COPPER, CREATE_RECTANGLE_CUTOUT,
                CREATE_CIRCLE_COPPER, CREATE_CIRCLE_CUTOUT, MOVE_CUSTOMMOVEORIGIN, CREATE_VIASTACK, CREATE_CIRCLEDIMENSION,
                CREATE_PADDIMENSION, DROP_PROPERTY, PIC_PROPERTY, DELETE_INNERCOPPER, MOVE_OBJECT_REPEATEDLY,
                CREATE_RESTRICTEDAREA, CREATE_DESIGNRULEAREA, CREATE_RECTANGLE_RESTRICTEDAREA, CREATE_CIRCLE_RESTRICTEDAREA,
                CREATE_RECTANGLE_DESIGNRULEAREA, CREATE_CIRCLE_DESIGNRULEAREA, SPLIT_COPPER, CREATE_RECTANGLE_POLYGON,
                CREATE_CIRCLE_POLYGON, CREATE_ASSEMBLYAREA, CREATE_RECTANGLE_ASSEMBLYAREA, CREATE_CIRCLE_ASSEMBLYAREA,
                CHANGE_PINNUMBER, CUT_PAD, SPLIT_BOARD, CREATE_RECTANGLEDIMENSION, CREATE_ROUTEMULTIPLE,
                CREATE_DIFFERENTIALPAIRROUTE, TUNING_NETLENGTHS, TUNING_DIFFERENTIALPAIRNETLENGTHS, CREATE_ARROWTEXT,
                CREATE_PANEL, MEASURE, CREATE_CORNERDIMENSION, MOVE_ROUTE, SET_NETCOLOR, DELETE_NETCOLOR, SHOW_RATS,
                HIDE_RATS, SHOW_RATS_COMPONENT, HIDE_RATS_COMPONENT, CHOOSE_NET, CREATE_OBJECT_CUTOUT, OBJECT_INSPECTOR,
                CAPTURE, SET_GRID_OFFSET, COPY, SUBTRACT, OFFSETSHAPE, CUT, DELETE_ROUTE, COPY_OBJECT_REPEATEDLY,
                CREATE_HEIGHTLIMITAREA, CREATE_RECTANGLE_HEIGHTLIMITAREA, CREATE_CIRCLE_HEIGHTLIMITAREA, BATCH_TRIMMING,
                COMPONENTSWAP, CREATE_NET_PAIR, CREATE_MOUNT_POINT
            };
            // Keys are whatever text each entry's ToString returns. The default string comparer is
            // ordinal and case-sensitive, so GetType must be given exactly that text, with the
            // same letter case.
            Dictionary = all.ToDictionary(a => a.ToString());
            // Bits 2^44 through 2^154 are pairwise different, so the 111 keys here cannot collide.
            // This line runs after Dictionary has been assigned.
            BigIntDictionary = all.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// Protected, so only subclasses build entries. It stores the bit and the enum value as
        /// given and checks neither, so the 44-plus-value pairing and the uniqueness of bits rest
        /// entirely on the arguments passed by the nested classes.
        /// </summary>
        protected PCBDetailCmdExecuteType(
            string name,
            string description,
            BigInteger bit,
            BitType bitType)
            : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// BigInteger is an immutable struct, so a caller that shifts or ORs the result gets a new
        /// value, and the entry's stored bit stays unchanged.
        /// </summary>
        public BigInteger ToBit() => _bit;

        /// <summary>
        /// For each indexed entry, (int)ToBitType() + 44 is the exponent of ToBit(). For CUT_PAD
        /// that is 75 + 44 = 119.
        /// </summary>
        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Plain indexer lookup: text with no key throws KeyNotFoundException, and null throws
        /// ArgumentNullException. Dictionary.TryGetValue returns false instead. Being static and
        /// taking a string, it sits beside object.GetType() rather than replacing it.
        /// </summary>
        public static PCBDetailCmdExecuteType GetType(string type) => Dictionary[type];

        /// <summary>
        /// Builds a new collection on each call, one description per key, in the dictionary's
        /// enumeration order. Changes to the returned collection do not reach the table, and going
        /// through Keys and the indexer yields the same entries as enumerating Values.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions() =>
               new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

        /// <summary>
        /// Assigned only in the static constructor. Code that runs during this type's own field
        /// initializers, such as the nested constructors, would read null here.
        /// </summary>
        public static Dictionary<string, PCBDetailCmdExecuteType> Dictionary { get => _dictionary; private set => _dictionary = value; }
        /// <summary>
        /// Same lifetime as Dictionary, and it holds the same 111 objects keyed by bit instead of
        /// by text.
        /// </summary>
        public static Dictionary<BigInteger, PCBDetailCmdExecuteType> BigIntDictionary { get => _bigIntDictionary; private set => _bigIntDictionary = value; }

        /// <summary>
        /// Initializers run top to bottom, SELECT first, and all of them finish before the static
        /// constructor body. Each one makes one nested-class object, so the string table lookups
        /// happen in this field order.
        /// </summary>
        public static PCBDetailCmdExecuteType SELECT = new SelectCommand();
        public static PCBDetailCmdExecuteType MOVE_OBJECT = new MoveObjectCommand();
        public static PCBDetailCmdExecuteType PASTE = new PasteCommand();
        public static PCBDetailCmdExecuteType CREATE_LINE = new CreateLineCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE = new CreateCircleCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE3 = new CreateCircle3Command();
        public static PCBDetailCmdExecuteType CREATE_ARC = new CreateArcCommand();
        public static PCBDetailCmdExecuteType CREATE_ARC3 = new CreateArc3Command();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLE = new CreateRectangleCommand();
        public static PCBDetailCmdExecuteType CREATE_POLYGON = new CreatePolygonCommand();
        public static PCBDetailCmdExecuteType CREATE_TEXT = new CreateTextCommand();
        public static PCBDetailCmdExecuteType CREATE_ATTRIBUTETEXT = new CreateAttributeTextCommand();
        public static PCBDetailCmdExecuteType CREATE_IMAGE = new CreateImageCommand();
        public static PCBDetailCmdExecuteType CREATE_CONNECTIONPOINT = new CreateConnectionPointCommand();
        public static PCBDetailCmdExecuteType SET_ORIGIN = new SetOriginCommand();
        public static PCBDetailCmdExecuteType CREATE_LIBRARY = new CreateLibraryCommand();
        public static PCBDetailCmdExecuteType CREATE_FOOTPRINT = new CreateFootprintCommand();
        public static PCBDetailCmdExecuteType CREATE_IPCFOOTPRINT = new CreateIpcFootprintCommand();
        public static PCBDetailCmdExecuteType CREATE_PADSTACK = new CreatePadstackCommand();
        public static PCBDetailCmdExecuteType CREATE_ROUTE = new CreateRouteCommand();
        public static PCBDetailCmdExecuteType temp1 = new ReservedCommand1();
        public static PCBDetailCmdExecuteType temp2 = new ReservedCommand2();
        public static PCBDetailCmdExecuteType temp3 = new ReservedCommand3();
        public static PCBDetailCmdExecuteType temp4 = new ReservedCommand4();
        public static PCBDetailCmdExecuteType temp5 = new ReservedCommand5();
        public static PCBDetailCmdExecuteType temp6 = new ReservedCommand6();
        public static PCBDetailCmdExecuteType temp7 = new ReservedCommand7();
        public static PCBDetailCmdExecuteType temp8 = new ReservedCommand8();
        public static PCBDetailCmdExecuteType temp9 = new ReservedCommand9();
        public static PCBDetailCmdExecuteType temp10 = new ReservedCommand10();
        public static PCBDetailCmdExecuteType temp11 = new ReservedCommand11();
        public static PCBDetailCmdExecuteType temp12 = new ReservedCommand12();
        public static PCBDetailCmdExecuteType temp13 = new ReservedCommand13();
        public static PCBDetailCmdExecuteType temp14 = new ReservedCommand14();
        public static PCBDetailCmdExecuteType temp15 = new ReservedCommand15();
        public static PCBDetailCmdExecuteType temp16 = new ReservedCommand16();
        public static PCBDetailCmdExecuteType temp17 = new ReservedCommand17();
        /// <summary>
        /// The dictionaries keep the objects these fields held when the static constructor ran.
        /// Assigning a field later changes what the field returns, but not what GetType or
        /// BigIntDictionary return.
        /// </summary>
        public static PCBDetailCmdExecuteType SELECT_MOVEOBJECT = new SelectMoveObjectCommand();
        public static PCBDetailCmdExecuteType CREATE_COPPER = new CreateCopperCommand();
        public static PCBDetailCmdExecuteType CREATE_CUTOUT = new CreateCutoutCommand();
        public static PCBDetailCmdExecuteType CREATE_LENGTHDIMENSION = new CreateLengthDimensionCommand();
        public static PCBDetailCmdExecuteType CREATE_NET = new CreateNetCommand();
        public static PCBDetailCmdExecuteType CREATE_JUMPER = new CreateJumperCommand();
        public static PCBDetailCmdExecuteType CREATE_DISTANCEDIMENSION = new CreateDistanceDimensionCommand();
        public static PCBDetailCmdExecuteType CREATE_ANGLEDIMENSION = new CreateAngleDimensionCommand();
        public static PCBDetailCmdExecuteType CREATE_FREEDIMENSION = new CreateFreeDimensionCommand();
        public static PCBDetailCmdExecuteType TRIMMING = new TrimmingCommand();
        public static PCBDetailCmdExecuteType PINSWAP = new PinSwapCommand();
        public static PCBDetailCmdExecuteType GROUPSWAP = new GroupSwapCommand();
        public static PCBDetailCmdExecuteType EDIT_COPPEROUTLINE = new EditCopperOutlineCommand();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLE_COPPER = new CreateRectangleCopperCommand();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLE_CUTOUT = new CreateRectangleCutoutCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE_COPPER = new CreateCircleCopperCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE_CUTOUT = new CreateCircleCutoutCommand();
        public static PCBDetailCmdExecuteType MOVE_CUSTOMMOVEORIGIN = new MoveCustomMoveOriginCommand();
        public static PCBDetailCmdExecuteType CREATE_VIASTACK = new CreateViaStackCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLEDIMENSION = new CreateCircleDimensionCommand();
        public static PCBDetailCmdExecuteType CREATE_PADDIMENSION = new CreatePadDimensionCommand();
        public static PCBDetailCmdExecuteType DROP_PROPERTY = new DropPropertyCommand();
        public static PCBDetailCmdExecuteType PIC_PROPERTY = new PicPropertyCommand();
        public static PCBDetailCmdExecuteType DELETE_INNERCOPPER = new DeleteInnerCopperCommand();
        public static PCBDetailCmdExecuteType MOVE_OBJECT_REPEATEDLY = new MoveObjectRepeatedlyCommand();
        public static PCBDetailCmdExecuteType CREATE_RESTRICTEDAREA = new CreateRestrictedAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_DESIGNRULEAREA = new CreateDesignRuleAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLE_RESTRICTEDAREA = new CreateRectangleRestrictedAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE_RESTRICTEDAREA = new CreateCircleRestrictedAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLE_DESIGNRULEAREA = new CreateRectangleDesignRuleAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE_DESIGNRULEAREA = new CreateCircleDesignRuleAreaCommand();
        public static PCBDetailCmdExecuteType SPLIT_COPPER = new SplitCopperCommand();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLE_POLYGON = new CreateRectanglePolygonCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE_POLYGON = new CreateCirclePolygonCommand();
        public static PCBDetailCmdExecuteType CREATE_ASSEMBLYAREA = new CreateAssemblyAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLE_ASSEMBLYAREA = new CreateRectangleAssemblyAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE_ASSEMBLYAREA = new CreateCircleAssemblyAreaCommand();
        public static PCBDetailCmdExecuteType CHANGE_PINNUMBER = new ChangePinNumberCommand();
        public static PCBDetailCmdExecuteType CUT_PAD = new CutPadCommand();
        public static PCBDetailCmdExecuteType SPLIT_BOARD = new SplitBoardCommand();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLEDIMENSION = new CreateRectangleDimensionCommand();
        public static PCBDetailCmdExecuteType CREATE_ROUTEMULTIPLE = new CreateRouteMultipleCommand();
        public static PCBDetailCmdExecuteType CREATE_DIFFERENTIALPAIRROUTE = new CreateDifferentialPairRouteCommand();
        public static PCBDetailCmdExecuteType TUNING_NETLENGTHS = new TuningNetLengthsCommand();
        public static PCBDetailCmdExecuteType TUNING_DIFFERENTIALPAIRNETLENGTHS = new TuningDifferentialPairNetLengthsCommand();
        public static PCBDetailCmdExecuteType CREATE_ARROWTEXT = new CreateArrowTextCommand();
        public static PCBDetailCmdExecuteType CREATE_PANEL = new CreatePanelCommand();
        public static PCBDetailCmdExecuteType MEASURE = new MeasureCommand();
        public static PCBDetailCmdExecuteType CREATE_CORNERDIMENSION = new CreateCornerDimensionCommand();
        public static PCBDetailCmdExecuteType MOVE_ROUTE = new MoveRouteCommand();
        public static PCBDetailCmdExecuteType SET_NETCOLOR = new SetNetColorCommand();
        public static PCBDetailCmdExecuteType DELETE_NETCOLOR = new DeleteNetColorCommand();
        public static PCBDetailCmdExecuteType SHOW_RATS = new ShowRatsCommand();
        public static PCBDetailCmdExecuteType HIDE_RATS = new HideRatsCommand();
        public static PCBDetailCmdExecuteType SHOW_RATS_COMPONENT = new ShowRatsComponentCommand();
        public static PCBDetailCmdExecuteType HIDE_RATS_COMPONENT = new HideRatsComponentCommand();
        public static PCBDetailCmdExecuteType CHOOSE_NET = new ChooseNetCommand();
        public static PCBDetailCmdExecuteType CREATE_OBJECT_CUTOUT = new CreateObjectCutoutCommand();
        public static PCBDetailCmdExecuteType OBJECT_INSPECTOR = new ObjectInspectorCommand();
        public static PCBDetailCmdExecuteType CAPTURE = new CaptureCommand();
        public static PCBDetailCmdExecuteType SET_GRID_OFFSET = new SetGridOffsetCommand();
        public static PCBDetailCmdExecuteType COPY = new CopyCommand();
        public static PCBDetailCmdExecuteType SUBTRACT = new SubtractCommand();
        public static PCBDetailCmdExecuteType OFFSETSHAPE = new OffsetShapeCommand();
        public static PCBDetailCmdExecuteType CUT = new CutCommand();
        public static PCBDetailCmdExecuteType DELETE_ROUTE = new DeleteRouteCommand();
        public static PCBDetailCmdExecuteType COPY_OBJECT_REPEATEDLY = new CopyObjectRepeatedlyCommand();
        public static PCBDetailCmdExecuteType CREATE_HEIGHTLIMITAREA = new CreateHeightLimitAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_RECTANGLE_HEIGHTLIMITAREA = new CreateRectangleHeightLimitAreaCommand();
        public static PCBDetailCmdExecuteType CREATE_CIRCLE_HEIGHTLIMITAREA = new CreateCircleHeightLimitAreaCommand();
        public static PCBDetailCmdExecuteType BATCH_TRIMMING = new BatchTrimmingCommand();
        public static PCBDetailCmdExecuteType COMPONENTSWAP = new ComponentSwapCommand();
        public static PCBDetailCmdExecuteType CREATE_NET_PAIR = new CreateNetPairCommand();
        /// <summary>
        /// Last initializer to run; once it completes, the static constructor body collects all 111
        /// objects, this one ending both the array and the bit range.
        /// </summary>
        public static PCBDetailCmdExecuteType CREATE_MOUNT_POINT = new CreateMountPointCommand();
    }
}
