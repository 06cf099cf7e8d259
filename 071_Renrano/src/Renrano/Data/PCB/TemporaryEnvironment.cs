namespace Renrano.Data.PCB
{
    using System.Linq;
    using Renrano.Type;
    using Renrano.Utility;

    /// <summary>
    /// Scratch state shared by the PCB editing commands while the user works. Most members are
    /// plain fields behind properties with no validation. Reference members other than
    /// HighlightObjects and CoppersNeedToBeREcalced stay null until a command assigns them, so
    /// readers must check.
    /// </summary>
    public class TemporaryEnvironment
    {
        private string schematicName;

        private string _EditingNetName;

        private long existNetRouteLengths;

        private long existNetRouteLengths2;

        private System.Collections.Generic.List<IDPair> libraryIDPairs;

        private bool violatingOnlineDRC;

        private RouteMultipleInfo routeMultipleInfo;

        private DifferentialPairMultipleInfo routeDifferentialPairInfo;

        private TuningNetLengthsInfo tuningNetLengthsInfo;

        private TuningDifferentialPairNetLengthsInfo tuningDifferentialPairNetLengthsInfo;

        private DifferentialPairSetting differentialPairSetting;

        private System.Collections.Generic.List<Vectors> autoRoutingClearances;

        private System.Collections.Generic.List<PCBTempDataManager.RouteNode> oppositeRouteNodes;

        private long oppositeRouteThickness;

        private LineBrokenType oppositeRouteLineBrokenType;

        private bool isEditMoveObject;

        private long movingObjectsAngle;

        private bool movingObjectsMirror;

        private bool movingObjectsMirrorVertical;

        private bool simpleDrawingPasteMode;

        private System.Collections.Generic.List<AbstractData> simplePastingObjects;

        private System.Drawing.RectangleL simplePastingObjectsArea;

        private MirrorAngleType simpleDrawingPasteModeRotating;

        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup>> moveingDrillNetGroups;

        private System.Collections.Generic.List<AbstractData> highlightObjects;

        private AbstractData _PrioritisedHighlightdObject;

        /// <summary>
        /// Cache built by GetDimensionListWithKeyTarget. It maps a target ID to the IDs of the
        /// dimensions that refer to it, and null means it has to be rebuilt.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>> _dimensionDictionary;

        /// <summary>
        /// The dimension IDs the cached dictionary was built from. The next call compares them with
        /// its own IDs to decide whether to rebuild.
        /// </summary>
        private System.Collections.Generic.List<int> _dimensionIDs;

        private MeasureStump firstMeasureTargetStump;

        private MeasureStump secondMeasureTargetStump;

        private int targetCopperID;

        private PCBDetailCmdExecuteType previousDetailMode;

        private PCBEnvironment.PCBCreatingMode previousCreatingMode;

        private bool isObjectSelectedFirst;

        /// <summary>
        /// Created lazily by its getter. Nothing in this class clears it, so entries remain until a
        /// caller removes them.
        /// </summary>
        private System.Collections.Generic.HashSet<int> _CoppersNeedToBeREcalced;

        /// <summary>
        /// Public field with no initializer, so it is null until a command assigns a dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<long, IVectors[]>> PressRoutingCopperClearanceCaches;

        public System.Drawing.PointL PastingOldPointCache;

        private int numClickedOnNothing;

        /// <summary>
        /// Two ends, each pairing a point with an object.
        /// </summary>
        private Pair<Pair<System.Drawing.PointL, AbstractData>, Pair<System.Drawing.PointL, AbstractData>> pointToPointTargetObjects;

        private int targetObjectID;

        private long creatingArcRadius;

        /// <summary>
        /// Initializes a new instance of the <see cref="TemporaryEnvironment" /> class
        /// </summary>
        public TemporaryEnvironment()
        {
            // The angle and mirror flags are set to their defaults explicitly. TargetObjectID
            // starts at -1 rather than the int default of 0.
            this.MovingObjectsAngle = 0;
            this.MovingObjectsMirror = false;
            this.MovingObjectsMirrorVertical = false;
            // HighlightObjects is the only collection created here and its setter is private. It
            // is therefore never null, and callers change it in place instead of replacing it.
            this.HighlightObjects = new System.Collections.Generic.List<AbstractData>();
            this.TargetObjectID = -1;
        }

        /// <summary>
        /// Gets or sets the value of the SchematicName
        /// </summary>
        public string SchematicName
        {
            get
            {
                return this.schematicName;
            }

            set
            {
                this.schematicName = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the EditingNetName
        /// </summary>
        public string EditingNetName
        {
            get
            {
                return this._EditingNetName;
            }

            set
            {
                this._EditingNetName = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the ExistNetRouteLengths
        /// </summary>
        public long ExistNetRouteLengths
        {
            get
            {
                return this.existNetRouteLengths;
            }

            set
            {
                this.existNetRouteLengths = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the ExistNetRouteLengths2
        /// </summary>
        public long ExistNetRouteLengths2
        {
            get
            {
                return this.existNetRouteLengths2;
            }

            set
            {
                this.existNetRouteLengths2 = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the LibraryIDPairs
        /// </summary>
        public System.Collections.Generic.List<IDPair> LibraryIDPairs
        {
            get
            {
                return this.libraryIDPairs;
            }

            set
            {
                this.libraryIDPairs = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the ViolatingOnlineDRC
        /// </summary>
        public bool ViolatingOnlineDRC
        {
            get
            {
                return this.violatingOnlineDRC;
            }

            set
            {
                this.violatingOnlineDRC = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the RouteMultipleInfo
        /// </summary>
        public RouteMultipleInfo RouteMultipleInfo
        {
            get
            {
                return this.routeMultipleInfo;
            }

            set
            {
                this.routeMultipleInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the RouteDifferentialPairInfo
        /// </summary>
        public DifferentialPairMultipleInfo RouteDifferentialPairInfo
        {
            get
            {
                return this.routeDifferentialPairInfo;
            }

            set
            {
                this.routeDifferentialPairInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the TuningNetLengthsInfo
        /// </summary>
        public TuningNetLengthsInfo TuningNetLengthsInfo
        {
            get
            {
                return this.tuningNetLengthsInfo;
            }

            set
            {
                this.tuningNetLengthsInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the TuningDifferentialPairNetLengthsInfo
        /// </summary>
        public TuningDifferentialPairNetLengthsInfo TuningDifferentialPairNetLengthsInfo
        {
            get
            {
                return this.tuningDifferentialPairNetLengthsInfo;
            }

            set
            {
                this.tuningDifferentialPairNetLengthsInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the DifferentialPairSetting
        /// </summary>
        public DifferentialPairSetting DifferentialPairSetting
        {
            get
            {
                return this.differentialPairSetting;
            }

            set
            {
                this.differentialPairSetting = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the AutoRoutingClearances
        /// </summary>
        public System.Collections.Generic.List<Vectors> AutoRoutingClearances
        {
            get
            {
                return this.autoRoutingClearances;
            }

            set
            {
                this.autoRoutingClearances = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OppositeRouteNodes
        /// </summary>
        public System.Collections.Generic.List<PCBTempDataManager.RouteNode> OppositeRouteNodes
        {
            get
            {
                return this.oppositeRouteNodes;
            }

            set
            {
                this.oppositeRouteNodes = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OppositeRouteThickness
        /// </summary>
        public long OppositeRouteThickness
        {
            get
            {
                return this.oppositeRouteThickness;
            }

            set
            {
                this.oppositeRouteThickness = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OppositeRouteLineBrokenType
        /// </summary>
        public LineBrokenType OppositeRouteLineBrokenType
        {
            get
            {
                return this.oppositeRouteLineBrokenType;
            }

            set
            {
                this.oppositeRouteLineBrokenType = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the IsEditMoveObject
        /// </summary>
        public bool IsEditMoveObject
        {
            get
            {
                return this.isEditMoveObject;
            }

            set
            {
                this.isEditMoveObject = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the MovingObjectsAngle
        /// </summary>
        public long MovingObjectsAngle
        {
            get
            {
                return this.movingObjectsAngle;
            }

            set
            {
                this.movingObjectsAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the MovingObjectsMirror
        /// </summary>
        public bool MovingObjectsMirror
        {
            get
            {
                return this.movingObjectsMirror;
            }

            set
            {
                this.movingObjectsMirror = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the MovingObjectsMirrorVertical
        /// </summary>
        public bool MovingObjectsMirrorVertical
        {
            get
            {
                return this.movingObjectsMirrorVertical;
            }

            set
            {
                this.movingObjectsMirrorVertical = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SimpleDrawingPasteMode
        /// </summary>
        public bool SimpleDrawingPasteMode
        {
            get
            {
                return this.simpleDrawingPasteMode;
            }

            set
            {
                this.simpleDrawingPasteMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SimplePastingObjects
        /// </summary>
        public System.Collections.Generic.List<AbstractData> SimplePastingObjects
        {
            get
            {
                return this.simplePastingObjects;
            }

            set
            {
                this.simplePastingObjects = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SimplePastingObjectsArea
        /// </summary>
        public System.Drawing.RectangleL SimplePastingObjectsArea
        {
            get
            {
                return this.simplePastingObjectsArea;
            }

            set
            {
                this.simplePastingObjectsArea = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SimpleDrawingPasteModeRotating
        /// </summary>
        public MirrorAngleType SimpleDrawingPasteModeRotating
        {
            get
            {
                return this.simpleDrawingPasteModeRotating;
            }

            set
            {
                this.simpleDrawingPasteModeRotating = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the MoveingDrillNetGroups
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup>> MoveingDrillNetGroups
        {
            get { return this.moveingDrillNetGroups; }
            set { this.moveingDrillNetGroups = value; }
        }

        /// <summary>
        /// Gets the value of the HighlightObjects
        /// </summary>
        public System.Collections.Generic.List<AbstractData> HighlightObjects
        {
            get
            {
                return this.highlightObjects;
            }

            private set
            {
                this.highlightObjects = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PrioritisedHighlightObject
        /// </summary>
        public AbstractData PrioritisedHighlightdObject
        {
            get { return this._PrioritisedHighlightdObject; }

            set
            {
                this._PrioritisedHighlightdObject = value;
                // The field is stored before this log line runs, so the getter used here already
                // returns the new value. IndexOf gives -1 when the object is not in
                // HighlightObjects. For example, the third of five highlighted objects logs "2 / 5
                // : " followed by its ToString text.
                System.Console.WriteLine($"{this.HighlightObjects.IndexOf(value)} / {this.HighlightObjects.Count} : {this.PrioritisedHighlightdObject?.ToString()}");
            }
        }

        /// <returns>
        /// The <see cref="System.Collections.Generic.Dictionary{_, _}" />
        /// </returns>
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>> GetDimensionListWithKeyTarget(System.Collections.Generic.IEnumerable<AbstractData> allDimensionShapes)
        {
            // Returns a map from each target ID to the IDs of the dimensions that reference it
            // through SharedTargetID or SharedTargetID2, cached between calls. allDimensionShapes
            // is enumerated twice, here and again when rebuilding, so it must yield the same items
            // each time.
            System.Collections.Generic.List<int> newIDs = new System.Collections.Generic.List<int>();
            foreach (AbstractData dimension in allDimensionShapes)
            {
                newIDs.Add(dimension.ID);
            }

            // Rebuilds only when nothing is cached yet or when an ID from the previous call is
            // absent now or a new ID has appeared. For example, cached {1, 2} with new {2} clears the cache. Otherwise the
            // stored ID list and dictionary are both kept as they are.
            if (this._dimensionIDs == null || this._dimensionIDs.Except(newIDs).Any() || newIDs.Except(this._dimensionIDs).Any())
            {
                this._dimensionDictionary = null;
                this._dimensionIDs = newIDs;
            }

            if (this._dimensionDictionary == null)
            {
                this._dimensionDictionary = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>>();
                // Each dimension is filed under both of its targets.
                foreach (AbstractData dimension in allDimensionShapes)
                {
                    if (!this._dimensionDictionary.ContainsKey(dimension.SharedTargetID))
                    {
                        this._dimensionDictionary[dimension.SharedTargetID] = new System.Collections.Generic.HashSet<int>();
                    }

                    // Sets ignore repeats, so a dimension appears once per target. For example,
                    // dimension 7 on targets 3 and 4 gives {3: {7}, 4: {7}}, and on 3 and 3 gives
                    // {3: {7}}. An ID listed twice in the input is also stored once.
                    this._dimensionDictionary[dimension.SharedTargetID].Add(dimension.ID);

                    if (!this._dimensionDictionary.ContainsKey(dimension.SharedTargetID2))
                    {
                        this._dimensionDictionary[dimension.SharedTargetID2] = new System.Collections.Generic.HashSet<int>();
                    }

                    this._dimensionDictionary[dimension.SharedTargetID2].Add(dimension.ID);
                }
            }

            // The cached instance itself is returned, not a copy, so a caller that modifies it
            // changes what later calls receive.
            return this._dimensionDictionary;
        }

        /// <returns>
        /// The <see cref="MeasureStump" />
        /// </returns>
        public MeasureStump MakeMeasureStump(PCBEnvironmentModeMeasureMode config, System.Drawing.PointL p)
        {
            // Creates a new stump on each call and stores nothing. Assign the result to
            // FirstMeasureTargetStump or SecondMeasureTargetStump to keep it.
            return new MeasureStump(config, p);
        }

        /// <returns>
        /// The <see cref="MeasureStump" />
        /// </returns>
        public MeasureStump MakeMeasureStump(MeasureTargetType measureTargetType, System.Drawing.PointL p, int layer, string layertype, MeasureItemType itemtype)
        {
            // Same as the overload above, but every setting is passed explicitly instead of read
            // from a mode config.
            return new MeasureStump(measureTargetType, p, layer, layertype, itemtype);
        }

        /// <summary>
        /// Gets or sets the value of the FirstMeasureTargetStump
        /// </summary>
        public MeasureStump FirstMeasureTargetStump
        {
            get
            {
                return this.firstMeasureTargetStump;
            }

            set
            {
                this.firstMeasureTargetStump = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SecondMeasureTargetStump
        /// </summary>
        public MeasureStump SecondMeasureTargetStump
        {
            get
            {
                return this.secondMeasureTargetStump;
            }

            set
            {
                this.secondMeasureTargetStump = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the TargetCopperID
        /// </summary>
        public int TargetCopperID
        {
            get
            {
                return this.targetCopperID;
            }

            set
            {
                this.targetCopperID = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PreviousDetailMode
        /// </summary>
        public PCBDetailCmdExecuteType PreviousDetailMode
        {
            get
            {
                return this.previousDetailMode;
            }

            set
            {
                this.previousDetailMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PreviousCreatingMode
        /// </summary>
        public PCBEnvironment.PCBCreatingMode PreviousCreatingMode
        {
            get
            {
                return this.previousCreatingMode;
            }

            set
            {
                this.previousCreatingMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the IsObjectSelectedFirst
        /// </summary>
        public bool IsObjectSelectedFirst
        {
            get
            {
                return this.isObjectSelectedFirst;
            }

            set
            {
                this.isObjectSelectedFirst = value;
            }
        }

        /// <summary>
        /// Gets the value of the CoppersNeedToBeREcalced
        /// </summary>
        public System.Collections.Generic.HashSet<int> CoppersNeedToBeREcalced
        {
            // Created on the first read and never replaced, so all callers share one set.
            get
            {
                if (this._CoppersNeedToBeREcalced == null)
                {
                    this._CoppersNeedToBeREcalced = new System.Collections.Generic.HashSet<int>();
                }

                return this._CoppersNeedToBeREcalced;
            }
        }

        /// <summary>
        /// Gets or sets the value of the NumClickedOnNothing
        /// </summary>
        public int NumClickedOnNothing
        {
            get
            {
                return this.numClickedOnNothing;
            }

            set
            {
                this.numClickedOnNothing = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PointToPointTargetObjects
        /// </summary>
        public Pair<Pair<System.Drawing.PointL, AbstractData>, Pair<System.Drawing.PointL, AbstractData>> PointToPointTargetObjects
        {
            get
            {
                return this.pointToPointTargetObjects;
            }

            set
            {
                this.pointToPointTargetObjects = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the TargetObjectID
        /// </summary>
        public int TargetObjectID
        {
            get
            {
                return this.targetObjectID;
            }

            set
            {
                this.targetObjectID = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the CreatingArcRadius
        /// </summary>
        public long CreatingArcRadius
        {
            get
            {
                return this.creatingArcRadius;
            }

            set
            {
                this.creatingArcRadius = value;
            }
        }

        /// <summary>
        /// Pairs a schematic library instance ID (a string) with a PCB ID (an int). Both can be
        /// changed after construction.
        /// </summary>
        public class IDPair
        {
            private string schLibraryInstanceID;

            private int pcbID;

            /// <summary>
            /// Initializes a new instance of the <see cref="IDPair" /> class
            /// </summary>
            public IDPair(string schLibraryInstanceId, int pcbId)
            {
                this.SchLibraryInstanceID = schLibraryInstanceId;
                this.PCBID = pcbId;
            }

            /// <summary>
            /// Gets or sets the value of the SchLibraryInstanceID
            /// </summary>
            public string SchLibraryInstanceID
            {
                get
                {
                    return this.schLibraryInstanceID;
                }

                set
                {
                    this.schLibraryInstanceID = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the PCBID
            /// </summary>
            public int PCBID
            {
                get
                {
                    return this.pcbID;
                }

                set
                {
                    this.pcbID = value;
                }
            }
        }

        /// <summary>
        /// One end of a measurement: the target type, click point, layer, layer type and item type.
        /// Neither constructor sets TargetNavigaterProperty or MeasureTargetVectorsList, so both
        /// stay null until assigned.
        /// </summary>
        public class MeasureStump
        {
            private NavigationObject targetNavigaterProperty;

            private MeasureTargetType targetType;

            private System.Drawing.PointL targetClickPoint;

            private int targetLayer;

            private string targetLayerType;

            private MeasureItemType itemType;

            private System.Collections.Generic.List<Pair<int, Vectors>> measureTargetVectorsList;

            /// <summary>
            /// Initializes a new instance of the <see cref="MeasureStump" /> class
            /// </summary>
            public MeasureStump(PCBEnvironmentModeMeasureMode config, System.Drawing.PointL p)
            {
                // The settings are read from config once. Assigning new values to config's
                // properties afterwards does not change this stump.
                this.TargetType = config.MeasureTargetType;
                this.TargetClickPoint = p;
                this.TargetLayer = config.MeasureTargetLayer;
                this.TargetLayerType = config.MeasureTargetLayerType;
                this.ItemType = config.MeasureItemType;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="MeasureStump" /> class
            /// </summary>
            public MeasureStump(MeasureTargetType measureTargetType, System.Drawing.PointL p, int layer, string layertype, MeasureItemType itemtype)
            {
                // Values are stored as given, with no checks.
                this.TargetType = measureTargetType;
                this.TargetClickPoint = p;
                this.TargetLayer = layer;
                this.TargetLayerType = layertype;
                this.ItemType = itemtype;
            }

            /// <summary>
            /// Gets or sets the value of the TargetNavigaterProperty
            /// </summary>
            public NavigationObject TargetNavigaterProperty
            {
                get
                {
                    return this.targetNavigaterProperty;
                }

                set
                {
                    this.targetNavigaterProperty = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the TargetType
            /// </summary>
            public MeasureTargetType TargetType
            {
                get
                {
                    return this.targetType;
                }

                set
                {
                    this.targetType = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the TargetClickPoint
            /// </summary>
            public System.Drawing.PointL TargetClickPoint
            {
                get
                {
                    return this.targetClickPoint;
                }

                set
                {
                    this.targetClickPoint = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the TargetLayer
            /// </summary>
            public int TargetLayer
            {
                get
                {
                    return this.targetLayer;
                }

                set
                {
                    this.targetLayer = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the TargetLayerType
            /// </summary>
            public string TargetLayerType
            {
                get
                {
                    return this.targetLayerType;
                }

                set
                {
                    this.targetLayerType = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the ItemType
            /// </summary>
            public MeasureItemType ItemType
            {
                get
                {
                    return this.itemType;
                }

                set
                {
                    this.itemType = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the MeasureTargetVectorsList
            /// </summary>
            public System.Collections.Generic.List<Pair<int, Vectors>> MeasureTargetVectorsList
            {
                get
                {
                    return this.measureTargetVectorsList;
                }

                set
                {
                    this.measureTargetVectorsList = value;
                }
            }
        }
    }
}
