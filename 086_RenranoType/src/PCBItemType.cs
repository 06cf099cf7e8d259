/*
 * Defines a fixed set of PCB item kinds as singleton objects. Each kind is built by a private
 * nested subclass that passes the protected constructor four things: a resource name, a resource
 * description, its BitType, and a one-bit BigInteger mask equal to 1 shifted left by that
 * BitType's value. Because every instantiated kind has its own shift, no two masks overlap, and
 * masks can be OR-ed together. Static field initializers create the instances first. The static
 * constructor then gathers them into two lookups, one keyed by ToString text and one keyed by
 * mask. GetType and GetDescriptions only read those lookups.
 */
using Renrano.Resources;
using System;
using System.Numerics;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    /// <summary>
    /// PCBアイテムのタイプ(Line, Arcなど)
    /// </summary>
    public abstract class PCBItemType : QType
    {
        /// <summary>
        /// Only the members above __END_OF_ENUM get an instance and a mask. Their values come from
        /// position alone: Line = 0 through MountPoint = 58, so the highest mask in use is 1
        /// &lt;&lt; 58. Inserting, removing or moving a member in this first block shifts the
        /// value, and so the mask, of every member after it. It also shifts every BigIntDictionary
        /// key built from those members.
        /// </summary>
        public enum BitType
        {
            /// <summary>
            /// Line is 0, so its mask is 1 &lt;&lt; 0 = 1. Rectangle's mask is 2, Circle's 4 and
            /// Arc's 8.
            /// </summary>
            Line,
            Rectangle,
            Circle,
            Arc,
            Polygon,
            FilledCircle,
            Text,
            AttributeText,
            Image,
            /// <summary>
            /// PadStack (9) and ViaStack (10) sit just before the pad shapes, which run from
            /// RoundPad (11) to OctagonPad (18).
            /// </summary>
            PadStack,
            ViaStack,
            RoundPad,
            SquarePad,
            OblongPad,
            RectanglePad,
            CustomPad,
            ImitationPad,
            DonutPad,
            OctagonPad,
            /// <summary>
            /// The drill kinds take 19 to 22, so their masks are 524288, 1048576, 2097152 and
            /// 4194304.
            /// </summary>
            RoundDrill,
            SquareDrill,
            SlotDrill,
            RectangleDrill,
            ConnectionPoint,
            Rat,
            FootPrint,
            /// <summary>
            /// Route, ArcRoute and PolyRoute are 26, 27 and 28. Several alias names at the end of
            /// this enum reuse exactly these three values.
            /// </summary>
            Route,
            ArcRoute,
            PolyRoute,
            TearDrop,
            DynamicCopper,
            StaticCopper,
            /// <summary>
            /// ThermalLine is 32, the first kind whose mask (4294967296) no longer fits in 32 bits.
            /// </summary>
            ThermalLine,
            Cutout,
            AssemblyArea,
            RestrictedArea,
            RouteRestrictedArea,
            DrillRestrictedArea,
            ComponentRestrictedArea,
            HeightLimitArea,
            DesignRuleArea,
            /// <summary>
            /// The dimension kinds run from LengthDimension (41) to FreeDimension (49). Each of
            /// them is paired with a second name further down.
            /// </summary>
            LengthDimension,
            RectangleDimension,
            CircleDimension,
            PadDimension,
            DistanceDimension,
            AngleDimension,
            CornerCDimension,
            CornerRDimension,
            FreeDimension,
            ArrowText,
            Panel,
            VerticalSnapLine,
            HorizontalSnapLine,
            Measure,
            ErrorMark,
            HoleShape,
            FillingShape,
            /// <summary>
            /// MountPoint is 58, the last kind with an instance. Its mask, 1 &lt;&lt; 58 =
            /// 288230376151711744, is the largest key BigIntDictionary holds.
            /// </summary>
            MountPoint,
            /// <summary>
            /// The end mark is 59, which equals the number of kinds above it. AllLists in the
            /// static constructor holds the same 59 instances.
            /// </summary>
            __END_OF_ENUM,
            // Kinds that the design data code names; no entry carries them, so they sit after the end mark
            // and leave its value as it was.
            APPin,
            AngleRefPin,
            BackgroundItem,
            BadMark,
            BoardOutline,
            BusLineName,
            BusSegment,
            ChildItem,
            ClampPin,
            CleanPin,
            Cluster,
            ComponentAntiPad,
            ComponentDrill,
            ComponentDrillRegion,
            ComponentOutline,
            ComponentPad,
            ComponentSlotDrill,
            ComponentSmdPad,
            ComponentThermalPad,
            ConnectItemGroup,
            ControlPoint,
            Copper,
            Cursor,
            CustomDrill,
            Dimension,
            Drill,
            DrillGuide,
            ErrorID,
            ErrorMarker,
            FiducialMark,
            FingerPin,
            FittedHole,
            Form_Panel,
            GlandZone,
            GridAngularItem,
            InfoText,
            JigHole,
            LaserRefPin,
            LayerSelectFilter,
            LocalNamedRoute,
            LongMM,
            LongMMPointer,
            MillDrill,
            MillReamer,
            Module,
            Net,
            NetPool,
            NetPortal,
            Node,
            Obstacle,
            OldRestrictedArea,
            Pad,
            PolygonPlane,
            Pours,
            PrintCopperFill,
            RoomRectangle,
            RoundTurnDrill,
            Rubberband,
            RulerLine,
            SMT,
            Shape,
            ShieldedRegion,
            SolidCopperFill,
            Taps,
            TestPad,
            TestPin,
            TestPoint,
            Thermal,
            ThroughHoleCircleToSquarePad,
            ThroughHoleOblongPad,
            ThroughHoleRectanglePad,
            ThroughHoleSquarePad,
            ToBeDefined,
            ToolHole,
            ToolTip,
            ViaAntiPad,
            ViaDrill,
            ViaPad,
            ViaSlotDrill,
            ViaThermalPad,
            WideLineSegment,
            WideLineSegment2,
            Zone,
            Area,
            Component,
            Pin,
            Plane,
            // Kinds that the drawing engines (072) name; no entry carries them, so they sit after the end and leave its value as it was.
            AbstractTaperSheet,
            AddShape,
            ArcData,
            Ball,
            CHAMFER_RECT_PAD,
            CUSTOM_PAD,
            CenterLandPad,
            CirclePad,
            Column,
            ComponentRecRangeBit,
            ComponentRecRangeBoardBit,
            ComponentRecRangeCircleBit,
            ComponentRecRangeCombBit,
            ComponentRecRangePolygonBit,
            ComponentRecRangeRectBit,
            ComponentRecRangeSideBit,
            CoordinateData,
            CopperArc,
            CopperArea,
            CopperCircle,
            CopperText,
            CustomShape,
            Donuts,
            DoughnutPad,
            DrillSheet,
            EIA_PAD,
            EllipticalPad,
            FILLED_SHAPE,
            FILLET,
            FILLING_ISLAND,
            Fiducial,
            Filling,
            FixedDot,
            FlameSheet,
            Free,
            HLow,
            InstructionSheet,
            Keepout,
            LINE,
            Land,
            Land_Side,
            LetterSheet,
            MOUNT_POINT,
            MarkData,
            MovingDot,
            MovingVertex,
            NoConnectMark,
            /// <summary>
            /// This None is just another name in the tail and is not zero. Line holds value 0, so
            /// default(BitType) or an unset BitType field reads as Line.
            /// </summary>
            None,
            OBLONG_PAD,
            OvalPad,
            PAD,
            PCBObject_Arc_PCBType,
            PCBObject_AsymmetryPad_PCBType,
            PCBObject_CirclePad_PCBType,
            PCBObject_FillingShape_PCBType,
            PCBObject_Line_PCBType,
            PCBObject_PolyRoute_PCBType,
            PCBObject_RFFemtoPad_PCBType,
            PCBObject_RectanglePad_PCBType,
            PCBObject_Route_PCBType,
            PCBObject_Spline_PCBType,
            PCBObject_Spot_PCBType,
            PCBObject_Taper_PCBType,
            PCBObject_Text_PCBType,
            PCBObject_TrianglePad_PCBType,
            PCBObject_VaporPad_PCBType,
            PUMP_PAD,
            PadBit,
            PadSheet,
            PadStack_Side,
            PolygonPad,
            Polyline,
            Pour,
            RDOBrushData,
            RDOSheet,
            RDOTextData,
            RELP,
            ROUND_RECT_PAD,
            ROUTE,
            ROUTE_GROUP,
            ROUTE_LIST,
            RatLine,
            RatPadStack,
            RatViaStack,
            Rect,
            RectPad,
            RectangleSubtractor,
            Region,
            ResistSheet,
            SilkSheet,
            StackVia,
            TAPER,
            TEARDROP,
            TEXT,
            Taper,
            TaperRoute,
            Teardrop,
            TextSheet,
            ThermalSheet,
            TypeBitCircle,
            TypeBitEx,
            TypeBitImitationPad,
            TypeBitOval,
            TypeBitPadStack,
            TypeBitRect,
            TypeBitRoundRect,
            VIA,
            Via,
            ViaLandPad,
            ViaSheet,
            View,
            Z_CIRCLE_RECT,
            Z_LINE,
            // Kinds that the DXF export (067, 078) names; no entry carries them, so they sit after the end and leave its value as it was.
            NetViaFanout,
            Wire,
            DXF,
            InnerRigid,
            InnerFlex,
            InnerFlex2,
            InnerRigid2,
            UnUsedLayer,
            // Area kinds the UL converter's polygon writer (070) names.
            RectangleVoid,
            CombinationVoid,
            // Kinds that the PCB commands (062) name; no entry carries them.
            ASSEMBLY_AREA,
            ATTRIBUTE,
            AlignedDimension,
            ArcElement,
            ArcLengthDimension,
            AreaShape,
            Attribute,
            AttributeTextInfo,
            AttributeValue,
            AutoRouteBalanceObject,
            BIT_CUTOUT,
            BIT_SEGMENT,
            BIT_VERTEX,
            BoardBottom,
            BoardGraphicInfo,
            BoardInside,
            BoardLayer,
            BoardLine,
            BoardObject,
            BoardSurface,
            BoardTop,
            BottomSide,
            COMPONENT_RESTRICTED_AREA,
            CenterDimension,
            CenterMark,
            CircleCopperArea,
            ClearRoute,
            ComArc,
            ComLine,
            ComText,
            ComponentAttribute,
            ComponentSymbol,
            Condition,
            ConnectLine,
            ConnectPoint,
            ConnectionLine,
            CoordinateDimension,
            CopperKeepout,
            CopperPlaneFillInfo,
            CopperPlaneInfo,
            CopperPlanePolygonInfo,
            CopperPlaneStrokeInfo,
            CopperPlaneStrokeVertexPointInfo,
            CopperPlaneTextInfo,
            Coppers,
            CreepageDistanceArea,
            Dam,
            DataManager,
            DesignArea,
            DimensionText,
            DimensionText_Diameter,
            DimensionText_Radius,
            Dimension_Coordinate,
            Dimension_Line,
            Dimension_Radius,
            Drawing,
            DrawingFrame,
            DrawingText,
            DrillHole,
            DynamicRouteClipperLineInfo,
            DynamicRouteInfo,
            DynamicShape,
            ERROR_MARK,
            EXTEND_PAD,
            ElectricalDesignSetting,
            FOOTPRINT3_VOID,
            Fiducial_PTH,
            Figure,
            Fill,
            FillingCopper,
            FootPrintFile,
            ForceCopperPour,
            FreeRoute,
            FromTo,
            GroundersSymbol,
            Group,
            HEIGHT_LIMIT_AREA,
            HeightKeepout,
            Hole,
            HoleLessVia,
            HoleSurface,
            HoleSymbol,
            HorizontalCCL,
            HorizontalCapacitance,
            HorizontalCoil,
            HorizontalConnector,
            HorizontalDiode,
            HorizontalDynamicPad,
            HorizontalGeneral,
            HorizontalLED,
            HorizontalResistance,
            HorizontalZD,
            Island,
            JUMPER,
            LBitOfRoute,
            LandArea,
            LandCoppersInfo,
            LandCoppersLandEdgeTerminalInfo,
            LandCoppersLandInfo,
            LandCoppersRelayEdgeTerminalInfo,
            LandCoppersRelayInfo,
            Landmark,
            Leader,
            LeaderDimension,
            Line360,
            LineElement,
            LineRoute,
            Line_45_45,
            Line_90_90,
            Line_ConnectAbove,
            Line_ConnectBelow,
            Line_ConnectLine,
            Line_ConnectObliquely,
            Line_Free,
            Line_HexagonCorner,
            Line_Horizontal,
            Line_OctagonalCorner,
            Line_Parallel,
            Line_Vertical,
            METER,
            MarkCircle,
            MarkPad,
            MarkerPin,
            MatchingArea,
            Membrane,
            MountHole,
            NETCLASS_REFERENCE_POINT,
            NetComment,
            OddCircleShape,
            OddPolygonShape,
            OddRectangleShape,
            OutOfOutline,
            OutlineVoid,
            PATH,
            PadElement,
            PadInfo,
            PadType,
            ParallelDimension,
            PlaceKeepout,
            Placed,
            PlacedFootPrint,
            PlacedFootPrintText,
            PlacementKeepout,
            PlaneLayer,
            PolygonCopperArea,
            PolygonElement,
            PolygonPourRect,
            Port,
            PourObject,
            RadiusDimension,
            Rats,
            RawData,
            RectangleCopperArea,
            ReferenceDimension,
            Retract,
            RoundRectanglePad,
            RoutableObject,
            RouteKeepout,
            RoutePostProcess,
            SPACE,
            SerialDimension,
            Sewing,
            ShieldCopper,
            ShieldCopperObject,
            Shield_ZoneNotification,
            SimpleGroup,
            Slot,
            SolidTestPoint,
            StandardCopper,
            StaticPolygonPourShape,
            StringFont,
            StrokeInfo,
            StrokeVertexPointInfo,
            Symbol,
            TEXT_ATTR,
            Template,
            TestPointPad,
            TextBox,
            TextPad,
            TextWithout,
            ThemalPad,
            Through,
            Trace,
            TraceArc,
            TraceCircle,
            Track,
            VIAS,
            VIAS_SMD,
            VIAS_STRAY,
            VIAS_STRAY_SMD,
            VIA_WORD,
            ViaElement,
            ViaKeepout,
            ViaPadInfo,
            ViaPostProcess,
            ViaRestrictedArea,
            ViaWire,
            VirtualPart,
            VirtualTextInfo,
            Void,
            VoidArc,
            // Text kinds the board draw engine (072) tells apart when it draws inner objects.
            DRCText,
            ComponentRefText,
            // Names the PCB commands (062) use.
            CURVE,
            // Name the board document (090) reads when it orders picked objects.
            BoardAndPart,
            // Pin kinds the document tooltip (090) names besides the pad stack; no entry carries them.
            SMD_PIN,
            COMPONENT_PIN,
            GUARDRING,
            METAL,
            HEATSINK,
            // Kinds the panel core (087 PanelDataCore) compares when it mirrors a board's layers; no entry carries them.
            Layer,
            NetPin,
            // Kinds 089's layer move panel sorts the selection by (another generation); no entry carries them.
            CopperLine,
            CopperPad,
            CopperPolygon,
            CopperRectangle,
            NonCopperArc,
            NonCopperLine,
            // The select filter's names (071) for the kinds this version's objects carry, as 067 maps them onto the filter bits.
            LineSegment = Line,
            RouteSegment = Route,
            StPolyRouteSegment = ArcRoute,
            PolyRouteSegment = PolyRoute,
            CopperDynamic = DynamicCopper,
            CopperStatic = StaticCopper,
            // The Gerber export's dimension names (062 ExportGerberDetailCommand, which draws every dimension alike), one
            // for each kind this version's dimensions carry.
            LinearDimension = LengthDimension,
            AngularDimension = AngleDimension,
            DiameterDimension = CircleDimension,
            RadialDimension = CornerRDimension,
            ChainDimension = CornerCDimension,
            OrdinateDimension = DistanceDimension,
            BaselineDimension = RectangleDimension,
            ArcDimension = PadDimension,
            LeaderLine = FreeDimension,
            // The restricted-area names the area creation (062 RestrictedAreaCreationCommand) switches on, for the
            // kinds the areas carry.
            ROUTE_RESTRICTEDAREA = RouteRestrictedArea,
            COMPONENT_RESTRICTEDAREA = ComponentRestrictedArea,
            DRILL_RESTRICTEDAREA = DrillRestrictedArea,
            // The clearance map's (071) name for the pad stacks it holds whole (their pads answer for them).
            Pads = PadStack,
            // The IPC-2581 export's (062 Ipc2581Exporter) names for the track kinds.
            RouteLine = Route,
            RouteArc = ArcRoute,
            RoutePolyLine = PolyRoute
        }

        /// <summary>
        /// The kind's one-bit mask, 1 &lt;&lt; (int)_bitType. It is set only by the constructor,
        /// and BigIntDictionary stores the instance under it.
        /// </summary>
        protected BigInteger _bit;
        /// <summary>
        /// The kind's enum value, returned by ToBitType. It is also the shift count used to build
        /// _bit.
        /// </summary>
        protected BitType _bitType;

        /* 種類 */
        public static PCBItemType Line = new LineItemType();
        public static PCBItemType Rectangle = new RectangleItemType();
        public static PCBItemType Circle = new CircleItemType();
        public static PCBItemType Arc = new ArcItemType();
        public static PCBItemType Polygon = new PolygonItemType();
        public static PCBItemType FilledCircle = new FilledCircleItemType();
        public static PCBItemType Text = new TextItemType();
        public static PCBItemType AttributeText = new AttributeTextItemType();
        public static PCBItemType Image = new ImageItemType();

        public static PCBItemType PadStack = new PadStackItemType();
        public static PCBItemType ViaStack = new ViaStackItemType();
        public static PCBItemType RoundPad = new RoundPadItemType();
        public static PCBItemType SquarePad = new SquarePadItemType();
        public static PCBItemType OblongPad = new OblongPadItemType();
        public static PCBItemType RectanglePad = new RectanglePadItemType();
        public static PCBItemType CustomPad = new CustomPadItemType();
        public static PCBItemType ImitationPad = new ImitationPadItemType();
        public static PCBItemType DonutPad = new DonutPadItemType();
        public static PCBItemType OctagonPad = new OctagonPadItemType();

        public static PCBItemType RoundDrill = new RoundDrillItemType();
        public static PCBItemType SquareDrill = new SquareDrillItemType();
        public static PCBItemType SlotDrill = new SlotDrillItemType();
        public static PCBItemType RectangleDrill = new RectangleDrillItemType();

        public static PCBItemType ConnectionPoint = new ConnectionPointItemType();
        public static PCBItemType Rat = new RatItemType();
        public static PCBItemType FootPrint = new FootPrintItemType();

        public static PCBItemType Route = new RouteItemType();
        public static PCBItemType ArcRoute = new ArcRouteItemType();
        public static PCBItemType PolyRoute = new PolyRouteItemType();

        public static PCBItemType TearDrop = new TearDropItemType();
        public static PCBItemType DynamicCopper = new DynamicCopperItemType();
        public static PCBItemType StaticCopper = new StaticCopperItemType();
        public static PCBItemType ThermalLine = new ThermalLineItemType();
        public static PCBItemType Cutout = new CutoutItemType();

        public static PCBItemType AssemblyArea = new AssemblyAreaItemType();
        public static PCBItemType RestrictedArea = new RestrictedAreaItemType();
        public static PCBItemType RouteRestrictedArea = new RouteRestrictedAreaItemType();
        public static PCBItemType DrillRestrictedArea = new DrillRestrictedAreaItemType();
        public static PCBItemType ComponentRestrictedArea = new ComponentRestrictedAreaItemType();
        public static PCBItemType HeightLimitArea = new HeightLimitAreaItemType();
        public static PCBItemType DesignRuleArea = new DesignRuleAreaItemType();

        public static PCBItemType LengthDimension = new LengthDimensionItemType();
        public static PCBItemType RectangleDimension = new RectangleDimensionItemType();
        public static PCBItemType CircleDimension = new CircleDimensionItemType();
        public static PCBItemType PadDimension = new PadDimensionItemType();
        public static PCBItemType DistanceDimension = new DistanceDimensionItemType();
        public static PCBItemType AngleDimension = new AngleDimensionItemType();
        public static PCBItemType CornerCDimension = new CornerCDimensionItemType();
        public static PCBItemType CornerRDimension = new CornerRDimensionItemType();
        public static PCBItemType FreeDimension = new FreeDimensionItemType();
        public static PCBItemType ArrowText = new ArrowTextItemType();

        public static PCBItemType Panel = new PanelItemType();
        public static PCBItemType VerticalSnapLine = new VerticalSnapLineItemType();
        public static PCBItemType HorizontalSnapLine = new HorizontalSnapLineItemType();
        /// <summary>
        /// The Measure field is built from MeasureItemType2. Its name, description and mask still
        /// come from the Measure resources and BitType.Measure (54).
        /// </summary>
        public static PCBItemType Measure = new MeasureItemType2();
        public static PCBItemType ErrorMark = new ErrorMarkItemType();

        public static PCBItemType HoleShape = new HoleShapeItemType();
        public static PCBItemType FillingShape = new FillingShapeItemType();

        public static PCBItemType MountPoint = new MountPointItemType();

        /* 辞書 */
        public static Dictionary<string, PCBItemType> Dictionary { get; private set; }
        /// <summary>
        /// Maps each mask to its instance, e.g. 8 to Arc. A mask with more than one bit set, a zero
        /// mask, or a bit from a tail name (60 and up) has no entry, and the indexer throws
        /// KeyNotFoundException for it. Dictionary, the text-keyed lookup above, is likewise
        /// assigned only in the static constructor.
        /// </summary>
        public static Dictionary<BigInteger, PCBItemType> BigIntDictionary { get; private set; }

        /// <summary>
        /// Called only by the nested subclasses. The name and description go to the QType base, and
        /// the mask and kind are stored here. Every subclass passes the same BitType both for the
        /// shift and as bitType, so for each kind ToBit() equals 1 &lt;&lt; (int)ToBitType().
        /// </summary>
        protected PCBItemType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// Returns the stored mask, e.g. 1 &lt;&lt; 26 = 67108864 for Route. That is the key under
        /// which BigIntDictionary holds this instance.
        /// </summary>
        public BigInteger ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// Returns the enum kind, which is the shift count behind the mask. Route's mask 67108864
        /// corresponds to BitType.Route = 26.
        /// </summary>
        public BitType ToBitType()
        {
            return _bitType;
        }

        /* このクラスの初期化. */
        static PCBItemType()
        {
            // Holds the 59 instances, one for each kind above __END_OF_ENUM. A kind whose field is
            // left out of this array gets no entry in either lookup, so GetType and
            // BigIntDictionary cannot reach it.
            var AllLists = new PCBItemType[]
            {
                Line,
                Rectangle,
                Circle,
                Arc,
                Polygon,
                FilledCircle,
                Text,
                AttributeText,
                Image,
                PadStack,
                ViaStack,
                RoundPad,
                SquarePad,
                OblongPad,
                RectanglePad,
                CustomPad,
                ImitationPad,
                DonutPad,
                OctagonPad,
                RoundDrill,
                SquareDrill,
                SlotDrill,
                RectangleDrill,
                ConnectionPoint,
                Rat,
                FootPrint,
                Route,
                ArcRoute,
                PolyRoute,
                TearDrop,
                DynamicCopper,
                StaticCopper,
                ThermalLine,
                Cutout,
                AssemblyArea,
                RestrictedArea,
                RouteRestrictedArea,
                DrillRestrictedArea,
                ComponentRestrictedArea,
                HeightLimitArea,
                DesignRuleArea,
                LengthDimension,
                RectangleDimension,
                CircleDimension,
                PadDimension,
                DistanceDimension,
                AngleDimension,
                CornerCDimension,
                CornerRDimension,
                FreeDimension,
                ArrowText,
                Panel,
                VerticalSnapLine,
                HorizontalSnapLine,
                Measure,
                ErrorMark,
                HoleShape,
                FillingShape,
                MountPoint
            };

            // ToDictionary throws ArgumentException on a repeated key. If two kinds produced the
            // same ToString text, this static constructor would fail, and every later use of
            // PCBItemType would throw TypeInitializationException.
            Dictionary = AllLists.ToDictionary(a => a.ToString());
            // Each mask is a distinct single bit, so no key repeats here. Line maps to 1 and
            // MountPoint to 1 << 58.
            BigIntDictionary = AllLists.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// Looks up by the ToString text. An unknown text throws KeyNotFoundException and null
        /// throws ArgumentNullException. Callers that may pass other text can use
        /// Dictionary.TryGetValue instead. Since this is a static overload taking a string, a plain
        /// GetType() call on an instance still reaches object.GetType.
        /// </summary>
        public static PCBItemType GetType(string type)
        {
            return Dictionary[type];
        }

        /* 各アイテムの説明を取得.(項目の列挙用) */
        public static ObservableCollection<string> GetDescriptions()
        {
            // Builds a new collection on every call, with one description per entry in the
            // dictionary's enumeration order. Some kinds share a description resource: RoundPad
            // and RoundDrill, SquarePad and SquareDrill, RectanglePad and RectangleDrill, and Arc
            // and ArcRoute. The same text therefore appears more than once, and a description
            // alone does not identify a kind.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #region Specific Types

        #region Shapes(Graphical primitive type)

        /// <summary>
        /// A private nested class, so only code inside PCBItemType can create this kind. It passes
        /// Line (0) both for the shift and as the kind, giving mask 1.
        /// </summary>
        private class LineItemType : PCBItemType
        {
            public LineItemType()
                : base(Resource.Line, Resource.Description_Line, new BigInteger(1) << (int)BitType.Line, BitType.Line) { }
        }

        /// <summary>
        /// Rectangle is 1, so its mask is 1 &lt;&lt; 1 = 2.
        /// </summary>
        private class RectangleItemType : PCBItemType
        {
            public RectangleItemType()
                : base(Resource.Rectangle, Resource.Description_Rectangle, new BigInteger(1) << (int)BitType.Rectangle, BitType.Rectangle) { }
        }

        /// <summary>
        /// Circle is 2, giving mask 4.
        /// </summary>
        private class CircleItemType : PCBItemType
        {
            public CircleItemType()
                : base(Resource.Circle, Resource.Description_Circle, new BigInteger(1) << (int)BitType.Circle, BitType.Circle) { }
        }

        /// <summary>
        /// Arc is 3, giving mask 8. ArcItemType's Description_Arc resource is also used by
        /// ArcRouteItemType.
        /// </summary>
        private class ArcItemType : PCBItemType
        {
            public ArcItemType()
                : base(Resource.Arc, Resource.Description_Arc, new BigInteger(1) << (int)BitType.Arc, BitType.Arc) { }
        }

        /// <summary>
        /// Polygon is 4, giving mask 16.
        /// </summary>
        private class PolygonItemType : PCBItemType
        {
            public PolygonItemType()
                : base(Resource.Polygon, Resource.Description_Polygon, new BigInteger(1) << (int)BitType.Polygon, BitType.Polygon) { }
        }

        /// <summary>
        /// FilledCircle is 5, giving mask 32.
        /// </summary>
        private class FilledCircleItemType : PCBItemType
        {
            public FilledCircleItemType()
                : base(Resource.FilledCircle, Resource.Description_FilledCircle, new BigInteger(1) << (int)BitType.FilledCircle, BitType.FilledCircle) { }
        }

        /// <summary>
        /// Text is 6, giving mask 64.
        /// </summary>
        private class TextItemType : PCBItemType
        {
            public TextItemType()
                : base(Resource.Text, Resource.Description_Text, new BigInteger(1) << (int)BitType.Text, BitType.Text) { }
        }

        /// <summary>
        /// AttributeText is 7, giving mask 128.
        /// </summary>
        private class AttributeTextItemType : PCBItemType
        {
            public AttributeTextItemType()
                : base(Resource.AttributeText, Resource.Description_AttributeText, new BigInteger(1) << (int)BitType.AttributeText, BitType.AttributeText) { }
        }

        /// <summary>
        /// Image is 8, giving mask 256.
        /// </summary>
        private class ImageItemType : PCBItemType
        {
            public ImageItemType()
                : base(Resource.Image, Resource.Description_Image, new BigInteger(1) << (int)BitType.Image, BitType.Image) { }
        }

        #endregion

        #region Pad

        /// <summary>
        /// Name and description come from the 複数ノードPadの履歴 resources. The mask is 1 &lt;&lt; 9 =
        /// 512.
        /// </summary>
        private class PadStackItemType : PCBItemType
        {
            public PadStackItemType()
                : base(Resource.複数ノードPadの履歴, Resource.Description_複数ノードPadの履歴, new BigInteger(1) << (int)BitType.PadStack, BitType.PadStack) { }
        }

        /// <summary>
        /// Name and description come from the 複数ノードViaの履歴 resources. The mask is 1 &lt;&lt; 10 =
        /// 1024.
        /// </summary>
        private class ViaStackItemType : PCBItemType
        {
            public ViaStackItemType()
                : base(Resource.複数ノードViaの履歴, Resource.Description_複数ノードViaの履歴, new BigInteger(1) << (int)BitType.ViaStack, BitType.ViaStack) { }
        }

        /// <summary>
        /// RoundPad is 11, giving mask 2048. Its Description_Round resource is also used by
        /// RoundDrillItemType.
        /// </summary>
        private class RoundPadItemType : PCBItemType
        {
            public RoundPadItemType()
                : base(Resource.Round, Resource.Description_Round, new BigInteger(1) << (int)BitType.RoundPad, BitType.RoundPad) { }
        }

        /// <summary>
        /// SquarePad is 12, giving mask 4096. Its Description_Square resource is also used by
        /// SquareDrillItemType.
        /// </summary>
        private class SquarePadItemType : PCBItemType
        {
            public SquarePadItemType()
                : base(Resource.Square, Resource.Description_Square, new BigInteger(1) << (int)BitType.SquarePad, BitType.SquarePad) { }
        }

        /// <summary>
        /// OblongPad is 13, giving mask 8192.
        /// </summary>
        private class OblongPadItemType : PCBItemType
        {
            public OblongPadItemType()
                : base(Resource.Oblong, Resource.Description_Oblong, new BigInteger(1) << (int)BitType.OblongPad, BitType.OblongPad) { }
        }

        /// <summary>
        /// RectanglePad is 14, giving mask 16384. Its description resource is also used by
        /// RectangleDrillItemType.
        /// </summary>
        private class RectanglePadItemType : PCBItemType
        {
            public RectanglePadItemType()
                : base(Resource.Rectangle短辺直径小, Resource.Description_Rectangle短辺直径小, new BigInteger(1) << (int)BitType.RectanglePad, BitType.RectanglePad) { }
        }

        /// <summary>
        /// CustomPad is 15, giving mask 32768.
        /// </summary>
        private class CustomPadItemType : PCBItemType
        {
            public CustomPadItemType()
                : base(Resource.Custom, Resource.Description_Custom, new BigInteger(1) << (int)BitType.CustomPad, BitType.CustomPad) { }
        }

        /// <summary>
        /// ImitationPad is 16, giving mask 65536.
        /// </summary>
        private class ImitationPadItemType : PCBItemType
        {
            public ImitationPadItemType()
                : base(Resource.Imitation, Resource.Description_Imitation, new BigInteger(1) << (int)BitType.ImitationPad, BitType.ImitationPad) { }
        }

        /// <summary>
        /// DonutPad is 17, giving mask 131072.
        /// </summary>
        private class DonutPadItemType : PCBItemType
        {
            public DonutPadItemType()
                : base(Resource.ドーナツ状Pad, Resource.Description_ドーナツ状Pad, new BigInteger(1) << (int)BitType.DonutPad, BitType.DonutPad) { }
        }

        /// <summary>
        /// Name and description come from the 九角形Pad resources. OctagonPad is 18, giving mask
        /// 262144.
        /// </summary>
        private class OctagonPadItemType : PCBItemType
        {
            public OctagonPadItemType()
                : base(Resource.九角形Pad, Resource.Description_九角形Pad, new BigInteger(1) << (int)BitType.OctagonPad, BitType.OctagonPad) { }
        }

        /// <summary>
        /// Has its own name resource but takes the round pad's Description_Round. RoundDrill is 19,
        /// giving mask 524288.
        /// </summary>
        private class RoundDrillItemType : PCBItemType
        {
            public RoundDrillItemType()
                : base(Resource.RoundDrill, Resource.Description_Round, new BigInteger(1) << (int)BitType.RoundDrill, BitType.RoundDrill) { }
        }

        /// <summary>
        /// Has its own name resource but takes the square pad's Description_Square. SquareDrill is
        /// 20, giving mask 1048576.
        /// </summary>
        private class SquareDrillItemType : PCBItemType
        {
            public SquareDrillItemType()
                : base(Resource.SquareDrill, Resource.Description_Square, new BigInteger(1) << (int)BitType.SquareDrill, BitType.SquareDrill) { }
        }

        /// <summary>
        /// SlotDrill is 21, giving mask 2097152.
        /// </summary>
        private class SlotDrillItemType : PCBItemType
        {
            public SlotDrillItemType()
                : base(Resource.Slot, Resource.Description_Slot, new BigInteger(1) << (int)BitType.SlotDrill, BitType.SlotDrill) { }
        }

        /// <summary>
        /// Has its own name resource but takes the rectangle pad's description. RectangleDrill is
        /// 22, giving mask 4194304.
        /// </summary>
        private class RectangleDrillItemType : PCBItemType
        {
            public RectangleDrillItemType()
                : base(Resource.RectangleDrill, Resource.Description_Rectangle短辺直径小, new BigInteger(1) << (int)BitType.RectangleDrill, BitType.RectangleDrill) { }
        }
        #endregion

        #region Element
        /// <summary>
        /// ConnectionPoint is 23, giving mask 8388608.
        /// </summary>
        private class ConnectionPointItemType : PCBItemType
        {
            public ConnectionPointItemType()
                : base(Resource.ConnectionPoint, Resource.Description_ConnectionPoint, new BigInteger(1) << (int)BitType.ConnectionPoint, BitType.ConnectionPoint) { }
        }

        /// <summary>
        /// Rat is 24, giving mask 16777216.
        /// </summary>
        private class RatItemType : PCBItemType
        {
            public RatItemType()
                : base(Resource.Rat, Resource.Description_Rat, new BigInteger(1) << (int)BitType.Rat, BitType.Rat) { }
        }

        /// <summary>
        /// FootPrint is 25, giving mask 33554432.
        /// </summary>
        private class FootPrintItemType : PCBItemType
        {
            public FootPrintItemType()
                : base(Resource.FootPrint, Resource.Description_FootPrint, new BigInteger(1) << (int)BitType.FootPrint, BitType.FootPrint) { }
        }
        #endregion

        #region Routing

        /// <summary>
        /// Route is 26, giving mask 67108864. RouteSegment and RouteLine name the same value.
        /// </summary>
        private class RouteItemType : PCBItemType
        {
            public RouteItemType()
                : base(Resource.Route, Resource.Description_Route, new BigInteger(1) << (int)BitType.Route, BitType.Route) { }
        }

        /// <summary>
        /// ArcRoute is 27, giving mask 134217728. Its description comes from Description_Arc.
        /// </summary>
        private class ArcRouteItemType : PCBItemType
        {
            public ArcRouteItemType()
                : base(Resource.ArcRoute, Resource.Description_Arc, new BigInteger(1) << (int)BitType.ArcRoute, BitType.ArcRoute) { }
        }

        /// <summary>
        /// PolyRoute is 28, giving mask 268435456.
        /// </summary>
        private class PolyRouteItemType : PCBItemType
        {
            public PolyRouteItemType()
                : base(Resource.Poly, Resource.Description_Poly, new BigInteger(1) << (int)BitType.PolyRoute, BitType.PolyRoute) { }
        }
        #endregion

        #region Graphic Element
        /// <summary>
        /// TearDrop is 29, giving mask 536870912.
        /// </summary>
        private class TearDropItemType : PCBItemType
        {
            public TearDropItemType()
                : base(Resource.ティアドロップ, Resource.Description_ティアドロップ, new BigInteger(1) << (int)BitType.TearDrop, BitType.TearDrop) { }
        }

        /// <summary>
        /// DynamicCopper is 30, giving mask 1073741824. CopperDynamic names the same value.
        /// </summary>
        private class DynamicCopperItemType : PCBItemType
        {
            public DynamicCopperItemType()
                : base(Resource.ダイナミック銅箔, Resource.Description_ダイナミック銅箔, new BigInteger(1) << (int)BitType.DynamicCopper, BitType.DynamicCopper) { }
        }

        /// <summary>
        /// StaticCopper is 31, giving mask 2147483648, which is one more than int.MaxValue.
        /// </summary>
        private class StaticCopperItemType : PCBItemType
        {
            public StaticCopperItemType()
                : base(Resource.スタティック銅箔, Resource.Description_スタティック銅箔, new BigInteger(1) << (int)BitType.StaticCopper, BitType.StaticCopper) { }
        }

        /// <summary>
        /// ThermalLine is 32. Shifting a BigInteger keeps this mask exact at 4294967296. An int 1
        /// &lt;&lt; 32 would give 1, because C# masks int shift counts to their low five bits.
        /// </summary>
        private class ThermalLineItemType : PCBItemType
        {
            public ThermalLineItemType()
                : base(Resource.Thermal, Resource.Description_Thermal, new BigInteger(1) << (int)BitType.ThermalLine, BitType.ThermalLine) { }
        }

        /// <summary>
        /// Cutout is 33, giving mask 8589934592.
        /// </summary>
        private class CutoutItemType : PCBItemType
        {
            public CutoutItemType()
                : base(Resource.銅箔切り抜き, Resource.Description_銅箔切り抜き, new BigInteger(1) << (int)BitType.Cutout, BitType.Cutout) { }
        }
        #endregion

        #region Area
        /// <summary>
        /// AssemblyArea is 34, giving mask 17179869184.
        /// </summary>
        private class AssemblyAreaItemType : PCBItemType
        {
            public AssemblyAreaItemType()
                : base(Resource.Assembly制限領域, Resource.Description_Assembly制限領域, new BigInteger(1) << (int)BitType.AssemblyArea, BitType.AssemblyArea) { }
        }

        /// <summary>
        /// RestrictedArea is 35, giving mask 34359738368.
        /// </summary>
        private class RestrictedAreaItemType : PCBItemType
        {
            public RestrictedAreaItemType()
                : base(Resource.禁止領域, Resource.Description_禁止領域, new BigInteger(1) << (int)BitType.RestrictedArea, BitType.RestrictedArea) { }
        }

        /// <summary>
        /// RouteRestrictedArea is 36, giving mask 68719476736. ROUTE_RESTRICTEDAREA names the same
        /// value.
        /// </summary>
        private class RouteRestrictedAreaItemType : PCBItemType
        {
            public RouteRestrictedAreaItemType()
                : base(Resource.Route禁止領域, Resource.Description_Route禁止領域, new BigInteger(1) << (int)BitType.RouteRestrictedArea, BitType.RouteRestrictedArea) { }
        }

        /// <summary>
        /// DrillRestrictedArea is 37, giving mask 137438953472.
        /// </summary>
        private class DrillRestrictedAreaItemType : PCBItemType
        {
            public DrillRestrictedAreaItemType()
                : base(Resource.Drill禁止領域, Resource.Description_Drill禁止領域, new BigInteger(1) << (int)BitType.DrillRestrictedArea, BitType.DrillRestrictedArea) { }
        }

        /// <summary>
        /// ComponentRestrictedArea is 38, giving mask 274877906944.
        /// </summary>
        private class ComponentRestrictedAreaItemType : PCBItemType
        {
            public ComponentRestrictedAreaItemType()
                : base(Resource.Component禁止領域, Resource.Description_Component禁止領域, new BigInteger(1) << (int)BitType.ComponentRestrictedArea, BitType.ComponentRestrictedArea) { }
        }

        /// <summary>
        /// HeightLimitArea is 39, giving mask 549755813888.
        /// </summary>
        private class HeightLimitAreaItemType : PCBItemType
        {
            public HeightLimitAreaItemType()
                : base(Resource.部品高さ制限領域, Resource.Description_部品高さ制限領域, new BigInteger(1) << (int)BitType.HeightLimitArea, BitType.HeightLimitArea) { }
        }

        /// <summary>
        /// DesignRuleArea is 40, giving mask 1099511627776.
        /// </summary>
        private class DesignRuleAreaItemType : PCBItemType
        {
            public DesignRuleAreaItemType()
                : base(Resource.設計Rule領域, Resource.Description_設計Rule領域, new BigInteger(1) << (int)BitType.DesignRuleArea, BitType.DesignRuleArea) { }
        }
        #endregion
        #region Dimension
        /// <summary>
        /// LengthDimension is 41, giving mask 2199023255552. With an int the shift would wrap: 41
        /// &amp; 31 = 9, so 1 &lt;&lt; 41 would give 512, which is PadStack's mask.
        /// </summary>
        private class LengthDimensionItemType : PCBItemType
        {
            public LengthDimensionItemType()
                : base(Resource.汎用Dimension, Resource.Description_汎用Dimension, new BigInteger(1) << (int)BitType.LengthDimension, BitType.LengthDimension) { }
        }

        /// <summary>
        /// RectangleDimension is 42, giving mask 4398046511104.
        /// </summary>
        private class RectangleDimensionItemType : PCBItemType
        {
            public RectangleDimensionItemType()
                : base(Resource.矩形Dimension, Resource.Description_矩形Dimension, new BigInteger(1) << (int)BitType.RectangleDimension, BitType.RectangleDimension) { }
        }

        /// <summary>
        /// CircleDimension is 43, giving mask 8796093022208.
        /// </summary>
        private class CircleDimensionItemType : PCBItemType
        {
            public CircleDimensionItemType()
                : base(Resource.円Dimension, Resource.Description_円Dimension, new BigInteger(1) << (int)BitType.CircleDimension, BitType.CircleDimension) { }
        }

        /// <summary>
        /// PadDimension is 44, giving mask 17592186044416.
        /// </summary>
        private class PadDimensionItemType : PCBItemType
        {
            public PadDimensionItemType()
                : base(Resource.Pad位置Dimension, Resource.Description_Pad位置Dimension, new BigInteger(1) << (int)BitType.PadDimension, BitType.PadDimension) { }
        }

        /// <summary>
        /// DistanceDimension is 45, giving mask 35184372088832.
        /// </summary>
        private class DistanceDimensionItemType : PCBItemType
        {
            public DistanceDimensionItemType()
                : base(Resource.二点間距離Dimension, Resource.Description_二点間距離Dimension, new BigInteger(1) << (int)BitType.DistanceDimension, BitType.DistanceDimension) { }
        }

        /// <summary>
        /// AngleDimension is 46, giving mask 70368744177664.
        /// </summary>
        private class AngleDimensionItemType : PCBItemType
        {
            public AngleDimensionItemType()
                : base(Resource.角度Dimension, Resource.Description_角度Dimension, new BigInteger(1) << (int)BitType.AngleDimension, BitType.AngleDimension) { }
        }

        /// <summary>
        /// CornerCDimension is 47, giving mask 140737488355328.
        /// </summary>
        private class CornerCDimensionItemType : PCBItemType
        {
            public CornerCDimensionItemType()
                : base(Resource.C面取りDimension, Resource.Description_C面取りDimension, new BigInteger(1) << (int)BitType.CornerCDimension, BitType.CornerCDimension) { }
        }

        /// <summary>
        /// CornerRDimension is 48, giving mask 281474976710656.
        /// </summary>
        private class CornerRDimensionItemType : PCBItemType
        {
            public CornerRDimensionItemType()
                : base(Resource.R面取りDimension, Resource.Description_R面取りDimension, new BigInteger(1) << (int)BitType.CornerRDimension, BitType.CornerRDimension) { }
        }

        /// <summary>
        /// FreeDimension is 49, giving mask 562949953421312.
        /// </summary>
        private class FreeDimensionItemType : PCBItemType
        {
            public FreeDimensionItemType()
                : base(Resource.自由Dimension, Resource.Description_自由Dimension, new BigInteger(1) << (int)BitType.FreeDimension, BitType.FreeDimension) { }
        }

        /// <summary>
        /// ArrowText is 50, giving mask 1125899906842624.
        /// </summary>
        private class ArrowTextItemType : PCBItemType
        {
            public ArrowTextItemType()
                : base(Resource.矢印付テキスト, Resource.Description_矢印付テキスト, new BigInteger(1) << (int)BitType.ArrowText, BitType.ArrowText) { }
        }

        #endregion
        #region Other Tools
        /// <summary>
        /// Panel is 51, giving mask 2251799813685248.
        /// </summary>
        private class PanelItemType : PCBItemType
        {
            public PanelItemType()
                : base(Resource.Panel, Resource.Description_Panel, new BigInteger(1) << (int)BitType.Panel, BitType.Panel) { }
        }

        /// <summary>
        /// VerticalSnapLine is 52, giving mask 4503599627370496.
        /// </summary>
        private class VerticalSnapLineItemType : PCBItemType
        {
            public VerticalSnapLineItemType()
                : base(Resource.Vertical吸着線, Resource.Description_Vertical吸着線, new BigInteger(1) << (int)BitType.VerticalSnapLine, BitType.VerticalSnapLine) { }
        }

        /// <summary>
        /// HorizontalSnapLine is 53, giving mask 9007199254740992.
        /// </summary>
        private class HorizontalSnapLineItemType : PCBItemType
        {
            public HorizontalSnapLineItemType()
                : base(Resource.Horizontal吸着線, Resource.Description_Horizontal吸着線, new BigInteger(1) << (int)BitType.HorizontalSnapLine, BitType.HorizontalSnapLine) { }
        }

        /// <summary>
        /// Built for the Measure field. Measure is 54, giving mask 18014398509481984.
        /// </summary>
        private class MeasureItemType2 : PCBItemType
        {
            public MeasureItemType2()
                : base(Resource.Measure, Resource.Description_Measure, new BigInteger(1) << (int)BitType.Measure, BitType.Measure) { }
        }

        /// <summary>
        /// ErrorMark is 55, giving mask 36028797018963968.
        /// </summary>
        private class ErrorMarkItemType : PCBItemType
        {
            public ErrorMarkItemType()
                : base(Resource.ErrorMark, Resource.Description_ErrorMark, new BigInteger(1) << (int)BitType.ErrorMark, BitType.ErrorMark) { }
        }
        #endregion

        #region Hole and Filling shape
        /// <summary>
        /// HoleShape is 56, giving mask 72057594037927936.
        /// </summary>
        private class HoleShapeItemType : PCBItemType
        {
            public HoleShapeItemType()
                : base(Resource.図形穴, Resource.Description_図形穴, new BigInteger(1) << (int)BitType.HoleShape, BitType.HoleShape) { }
        }

        /// <summary>
        /// FillingShape is 57, giving mask 144115188075855872.
        /// </summary>
        private class FillingShapeItemType : PCBItemType
        {
            public FillingShapeItemType()
                : base(Resource.図形塗りつぶし, Resource.Description_図形塗りつぶし, new BigInteger(1) << (int)BitType.FillingShape, BitType.FillingShape) { }
        }
        #endregion

        /// <summary>
        /// MountPoint is 58, giving mask 288230376151711744, the highest bit any kind here uses.
        /// </summary>
        private class MountPointItemType : PCBItemType
        {
            public MountPointItemType()
                : base(Resource.MountPoint, Resource.Description_MountPoint, new BigInteger(1) << (int)BitType.MountPoint, BitType.MountPoint) { }
        }
        #endregion
    }
}
