/*
 * Keeps one dialog's settings in private fields with starting values and exposes them through
 * public properties. Every setter returns early when the new value equals the stored one;
 * otherwise it stores the value and calls the inherited OnPropertyChanged with that property's
 * name constant. The constructor passes a fixed name to the ConfigSupport base, and
 * AfterDeserialize only defers to the base version.
 */
namespace Renrano.Data.Serialize.Config
{
    public class CreateMultiPartsDimensionAutomaticallyDialogConfig
        :ConfigSupport
    {
        #region AfterDeserialize
        /// <summary>
        /// Adds nothing to the base step, but keeping the base call means inherited after-load
        /// handling still runs if code is added here.
        /// </summary>
        public override void AfterDeserialize()
        {
            base.AfterDeserialize();
        }
        #endregion
        #region Backing Fields
        /// <summary>
        /// A new instance starts with these values until a setter replaces them: all six flags
        /// start true, and both layer type strings start as the same text.
        /// </summary>
        private int _Layer = 1;
        private string _PadDimensionLayerType = "Silk";
        private string _AssemblyDimensionLayerType = "Silk";
        private int _AssemblyDimensionTargetLayerType = 1;
        private bool _UsePadDimension = true;
        private bool _UsePadDistanceDimension = true;
        private bool _UsePadTotalDistanceDimension = true;
        private bool _UsePadOppositeDistanceDimension = true;
        private bool _UseAssemplyDimension = true;
        /// <summary>
        /// The three type numbers start at 0, 2 and 1; what each number selects is decided by the
        /// code that reads them.
        /// </summary>
        private int _PadDistanceDimensionType = 0;
        private int _PadTotalDistanceDimensionType = 2;
        private int _PadOppositeDistanceDimensionType = 1;
        #endregion

        #region Constructor
        /// <summary>
        /// Changing this text changes the name the base class receives for this config.
        /// </summary>
        public CreateMultiPartsDimensionAutomaticallyDialogConfig()
            : base("CreateMultiPartsDimensionAutomaticallyDialogConfig")
        {
        }
        #endregion

        #region Public Property
        /// <summary>
        /// Each property has a matching name constant that is passed to OnPropertyChanged, so
        /// callers can match notifications against the constant instead of a typed string.
        /// </summary>
        public const string LayerProperty = "Layer";
        /// <summary>
        /// On a fresh instance, setting Layer to 1 makes no call, while setting it to 2 stores 2
        /// and calls OnPropertyChanged once with "Layer".
        /// </summary>
        public int Layer { get => _Layer; set { if (value == _Layer) { return; } _Layer = value; OnPropertyChanged(LayerProperty); } }
        public const string PadDimensionLayerTypeProperty = "PadDimensionLayerType";
        /// <summary>
        /// For strings, == compares contents, so assigning a separate string that also reads "Silk"
        /// still returns early.
        /// </summary>
        public string PadDimensionLayerType { get => _PadDimensionLayerType; set { if (value == _PadDimensionLayerType) { return; } _PadDimensionLayerType = value; OnPropertyChanged(PadDimensionLayerTypeProperty); } }
        public const string AssemblyDimensionLayerTypeProperty = "AssemblyDimensionLayerType";
        public string AssemblyDimensionLayerType { get => _AssemblyDimensionLayerType; set { if (value == _AssemblyDimensionLayerType) { return; } _AssemblyDimensionLayerType = value; OnPropertyChanged(AssemblyDimensionLayerTypeProperty); } }
        public const string AssemblyDimensionTargetLayerTypeProperty = "AssemblyDimensionTargetLayerType";
        public int AssemblyDimensionTargetLayerType { get => _AssemblyDimensionTargetLayerType; set { if (value == _AssemblyDimensionTargetLayerType) { return; } _AssemblyDimensionTargetLayerType = value; OnPropertyChanged(AssemblyDimensionTargetLayerTypeProperty); } }
        public const string UsePadDimensionProperty = "UsePadDimension";
        /// <summary>
        /// All flags start true, so on a fresh instance only assigning false raises a notification.
        /// </summary>
        public bool UsePadDimension { get => _UsePadDimension; set { if (value == _UsePadDimension) { return; } _UsePadDimension = value; OnPropertyChanged(UsePadDimensionProperty); } }
        public const string UsePadDistanceDimensionProperty = "UsePadDistanceDimension";
        public bool UsePadDistanceDimension { get => _UsePadDistanceDimension; set { if (value == _UsePadDistanceDimension) { return; } _UsePadDistanceDimension = value; OnPropertyChanged(UsePadDistanceDimensionProperty); } }
        public const string UsePadTotalDistanceDimensionProperty = "UsePadTotalDistanceDimension";
        public bool UsePadTotalDistanceDimension { get => _UsePadTotalDistanceDimension; set { if (value == _UsePadTotalDistanceDimension) { return; } _UsePadTotalDistanceDimension = value; OnPropertyChanged(UsePadTotalDistanceDimensionProperty); } }
        public const string UsePadOppositeDistanceDimensionProperty = "UsePadOppositeDistanceDimension";
        public bool UsePadOppositeDistanceDimension { get => _UsePadOppositeDistanceDimension; set { if (value == _UsePadOppositeDistanceDimension) { return; } _UsePadOppositeDistanceDimension = value; OnPropertyChanged(UsePadOppositeDistanceDimensionProperty); } }
        public const string UseAssemplyDimensionProperty = "UseAssemplyDimension";
        public bool UseAssemplyDimension { get => _UseAssemplyDimension; set { if (value == _UseAssemplyDimension) { return; } _UseAssemplyDimension = value; OnPropertyChanged(UseAssemplyDimensionProperty); } }
        public const string PadDistanceDimensionTypeProperty = "PadDistanceDimensionType";
        public int PadDistanceDimensionType { get => _PadDistanceDimensionType; set { if (value == _PadDistanceDimensionType) { return; } _PadDistanceDimensionType = value; OnPropertyChanged(PadDistanceDimensionTypeProperty); } }
        public const string PadTotalDistanceDimensionTypeProperty = "PadTotalDistanceDimensionType";
        public int PadTotalDistanceDimensionType { get => _PadTotalDistanceDimensionType; set { if (value == _PadTotalDistanceDimensionType) { return; } _PadTotalDistanceDimensionType = value; OnPropertyChanged(PadTotalDistanceDimensionTypeProperty); } }
        public const string PadOppositeDistanceDimensionTypeProperty = "PadOppositeDistanceDimensionType";
        /// <summary>
        /// This value starts at 1, so on a fresh instance only a value other than 1 reaches
        /// OnPropertyChanged.
        /// </summary>
        public int PadOppositeDistanceDimensionType { get => _PadOppositeDistanceDimensionType; set { if (value == _PadOppositeDistanceDimensionType) { return; } _PadOppositeDistanceDimensionType = value; OnPropertyChanged(PadOppositeDistanceDimensionTypeProperty); } }
        #endregion
    }
}
