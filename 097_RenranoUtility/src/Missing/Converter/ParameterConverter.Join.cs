/*
 * Joins the converter tables of ParameterConverter into one. IConvert gives a single conversion
 * six method names, and ConvertHeader routes all of them to the one abstract TryConvert. Every
 * table accessor of ParameterConverter returns the same ConvertDictionary. MSTypeConvertHeader
 * adapts an MSTypeConverter to the same interface. The ConvertTo* classes are empty subclasses
 * that take their whole parsing from the header they derive from, one per target type.
 */
namespace Renrano.Utility.Converter
{
    /// <summary>
    /// One text-to-value converter of the ParameterConverter tables. The ConvertArgs overloads of
    /// the several ParameterConverter files name the same conversion in different ways; every name
    /// runs TryConvert.
    /// </summary>
    internal interface IConvert
    {
        /// <summary>
        /// The only conversion that implementations write; every other member here must give the
        /// same result for the same input.
        /// </summary>
        bool TryConvert<T>(string s, out T v);
        bool ConvertWithCheck<T>(string s, out T v);
        bool ConvertFromString<T>(string s, out T v);
        bool ConvertFromInvariantString<T>(string s, out T v);
        bool TryParse<T>(string s, out T v);
        bool Convert<T>(string s, out T v);
    }

    /// <summary>
    /// Base of the per-type converters (the *Header classes of ParameterConverter): s is parsed
    /// into the one type the subclass handles, and false is returned when it cannot be.
    /// </summary>
    internal abstract class ConvertHeader : IConvert
    {
        /// <summary>
        /// Subclasses override only this method. The five named forms below all call it, so a
        /// change here changes every form at once.
        /// </summary>
        public abstract bool TryConvert<T>(string s, out T v);
        /// <summary>
        /// The out value and the bool are passed through unchanged, so every form fails exactly
        /// when TryConvert fails.
        /// </summary>
        public bool ConvertWithCheck<T>(string s, out T v) => TryConvert(s, out v);
        public bool ConvertFromString<T>(string s, out T v) => TryConvert(s, out v);
        public bool ConvertFromInvariantString<T>(string s, out T v) => TryConvert(s, out v);
        public bool TryParse<T>(string s, out T v) => TryConvert(s, out v);
        public bool Convert<T>(string s, out T v) => TryConvert(s, out v);
    }

    public partial class ParameterConverter
    {
        // The converter tables that the ConvertArgs overloads and Convert<T> read are one table,
        // ConvertDictionary.
        private static System.Collections.Generic.Dictionary<System.Type, IConvert> GetConverters() => ConvertDictionary;
        /// <summary>
        /// Each accessor returns the same dictionary instance, so an entry added or replaced
        /// through one accessor is seen through all the others.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.Type, IConvert> GetTypeConverters() => ConvertDictionary;
        private static System.Collections.Generic.Dictionary<System.Type, IConvert> GetConvertActions() => ConvertDictionary;
        private static System.Collections.Generic.Dictionary<System.Type, IConvert> Ctor() => ConvertDictionary;
        private static System.Collections.Generic.Dictionary<System.Type, IConvert> TypeConverterDictionary => ConvertDictionary;
        /// <summary>
        /// A property rather than a field: it is read afresh from ConvertDictionary on every access
        /// and holds no copy of its own.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.Type, IConvert> _converter => ConvertDictionary;

        /// <summary>
        /// Hands a MSTypeConverter (string and the plain number types) to the table.
        /// </summary>
        class MSTypeConvertHeader : ConvertHeader
        {
            /// <summary>
            /// The converter is fixed at construction; each ConvertTo* wrapper below creates its
            /// own instance.
            /// </summary>
            readonly MSTypeConverter converter;
            public MSTypeConvertHeader(MSTypeConverter converter) { this.converter = converter; }
            /// <summary>
            /// Returns the wrapped converter's result and out value as they are.
            /// </summary>
            public override bool TryConvert<T>(string s, out T v) => converter.Convert(s, out v);
        }

        // The entries of ConvertDictionary, by the names it registers them under.
        class ConvertToAlign : AlignHeader { }
        class ConvertToAnnotateReferenceDirection : AnnotateReferenceDirectionHeader { }
        class ConvertToAsciiType : AsciiTypeHeader { }
        class ConvertToBool : BoolHeader { }
        class ConvertToByte : ByteHeader { }
        class ConvertToCadType : CadTypeHeader { }
        class ConvertToCircleDimensionType : CircleDimensionTypeHeader { }
        class ConvertToCircleType : CircleTypeHeader { }
        class ConvertToCopperConductorType : CopperConductorTypeHeader { }
        class ConvertToCopperConnectionSettingType : CopperConnectionSettingTypeHeader { }
        class ConvertToCornerShapeType : CornerShapeTypeHeader { }
        /// <summary>
        /// Parses with TargetPointTypeHeader, not with a header named after cross dimensions.
        /// </summary>
        class ConvertToCrossDimensionType : TargetPointTypeHeader { }
        class ConvertToCsiedaType : CsiedaTypeHeader { }
        class ConvertToDifferentialPairViaPatternType : DifferentialPairViaPatternTypeHeader { }
        class ConvertToDimensionArrowAlignType : DimensionArrowAlignTypeHeader { }
        class ConvertToDimensionArrowType : DimensionArrowTypeHeader { }
        class ConvertToDimensionTextAlignType : DimensionTextAlignTypeHeader { }
        class ConvertToDimensionTextAngleType : DimensionTextAngleTypeHeader { }
        class ConvertToDimensionZeroSuppressionType : DimensionZeroSuppressionTypeHeader { }
        class ConvertToDouble : DoubleHeader { }
        class ConvertToElectricType : ElectricTypeHeader { }
        class ConvertToEncoding : EncodingHeader { }
        class ConvertToErrorType : ErrorTypeHeader { }
        class ConvertToFileType : FileTypeHeader { }
        class ConvertToFilledType : FilledTypeHeader { }
        /// <summary>
        /// The number and string entries wrap an MSTypeConverter instead of deriving from a parsing
        /// header.
        /// </summary>
        class ConvertToFloat : MSTypeConvertHeader { public ConvertToFloat() : base(new FloatTypeConverter()) { } }
        class ConvertToFootPrintType : FootPrintTypeHeader { }
        class ConvertToHorizontalAlign : HorizontalAlignHeader { }
        class ConvertToInt32 : MSTypeConvertHeader { public ConvertToInt32() : base(new IntTypeConverter()) { } }
        class ConvertToLengthDimensionType : LengthDimensionTypeHeader { }
        class ConvertToLineBrokenType : LineBrokenTypeHeader { }
        class ConvertToLineCapType : LineCapTypeHeader { }
        class ConvertToLineType : LineTypeHeader { }
        class ConvertToLong : MSTypeConvertHeader { public ConvertToLong() : base(new LongTypeConverter()) { } }
        class ConvertToMemoType : MemoTypeHeader { }
        class ConvertToMirrorAngleType : MirrorAngleTypeHeader { }
        /// <summary>
        /// Uses BoolHeader2, not the BoolHeader used by ConvertToBool.
        /// </summary>
        class ConvertToNullableBool : BoolHeader2 { }
        class ConvertToPCBItemType : PCBItemTypeHeader { }
        /// <summary>
        /// Parses with PadDimensionTypeHeader, the same way the cross-dimension entry borrows
        /// another header.
        /// </summary>
        class ConvertToPadCircleDimensionType : PadDimensionTypeHeader { }
        class ConvertToPinVisibleType : PinVisibleTypeHeader { }
        class ConvertToPlaneFilledType : PlaneFilledTypeHeader { }
        class ConvertToPlaneGridType : PlaneGridTypeHeader { }
        class ConvertToPlanePatternType : PlanePatternTypeHeader { }
        class ConvertToPortAlignType : PortAlignTypeHeader { }
        class ConvertToPortIOType : PortIOTypeHeader { }
        class ConvertToSelectMoveObjectCursorSnapType : SelectMoveObjectCursorSnapTypeHeader { }
        class ConvertToSolidRenderingType : SolidRenderingTypeHeader { }
        class ConvertToSortDirectionType : SortDirectionTypeHeader { }
        class ConvertToString : MSTypeConvertHeader { public ConvertToString() : base(new StringTypeConverter()) { } }
        class ConvertToTearDropShapeType : TearDropShapeTypeHeader { }
        class ConvertToTearType : TearTypeHeader { }
        class ConvertToTextType : TextTypeHeader { }
        class ConvertToTrimmingType : TrimmingTypeHeader { }
        class ConvertToTuningShapeType : TuningShapeTypeHeader { }
        class ConvertToUInt32 : MSTypeConvertHeader { public ConvertToUInt32() : base(new UIntTypeConverter()) { } }
        class ConvertToULong : MSTypeConvertHeader { public ConvertToULong() : base(new ULongTypeConverter()) { } }
        class ConvertToUnitType : UnitTypeHeader { }
        class ConvertToVerticalAlign : VerticalAlignHeader { }
        class ConvertToZoningSymbolType : ZoningSymbolTypeHeader { }
    }
}
