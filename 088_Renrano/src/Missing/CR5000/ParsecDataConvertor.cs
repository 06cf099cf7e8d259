/*
 * Maps each keyword bracket to the record built for it. One shared ParsecDataConvertor has a
 * method for each keyword meaning, and each method passes the ParsecData straight to a factory
 * method of the shared DataCreator and returns what that builds. Apart from the singleton
 * reference, the convertor keeps no state between calls, so calls may come in any order. Several
 * methods lead to one factory when different keywords or parents produce the same record.
 * InvalidConvert reports a keyword found in the wrong place and returns null.
 */
using Renrano.DesignConverter.CR5000.PCB.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Hands each bracket a keyword command accepts to the factory method of the record it converts to (DataCreator).
    /// A keyword that means a different record under different parents has one method per meaning.
    /// </summary>
    public partial class ParsecDataConvertor
    {
        /// <summary>
        /// Backing field of Instance; it stays null until the first read.
        /// </summary>
        static ParsecDataConvertor instance;

        /// <summary>
        /// The first read creates the convertor and stores it, and every later read returns that
        /// same object.
        /// </summary>
        public static ParsecDataConvertor Instance => instance ?? (instance = new ParsecDataConvertor());

        /// <summary>
        /// Fetched through DataCreator.GetInstance() on every use rather than kept in a field, so
        /// each conversion goes to the instance that call returns.
        /// </summary>
        static DataCreator Creator => DataCreator.GetInstance();

        public AbstractParsecData NumericConvert(ParsecData data) => Creator.CreateNumericObj(data);
        public AbstractParsecData BooleanConvert(ParsecData data) => Creator.CreateBooleanObj(data);
        public AbstractParsecData StringConvert(ParsecData data) => Creator.CreateStringObj(data);
        public AbstractParsecData CircleConvert(ParsecData data) => Creator.CreateCircleObj(data);
        public AbstractParsecData TextConvert(ParsecData data) => Creator.CreateTextObj(data);
        /// <summary>
        /// Goes to CreateDimTextObj, the same factory that the "dim_text" record key uses.
        /// </summary>
        public AbstractParsecData TextPointConvert(ParsecData data) => Creator.CreateDimTextObj(data);
        public AbstractParsecData TechnologyConvert(ParsecData data) => Creator.CreateTechnologyObj(data);

        // Layer definitions (inside layer_map) and layer references (inside layer_map1).
        public AbstractParsecData LayerMapConvert(ParsecData data) => Creator.CreateLayerMapObj(data);
        public AbstractParsecData LayerMap1Convert(ParsecData data) => Creator.CreateLayerMap1Obj(data);
        public AbstractParsecData CondLayerConvert(ParsecData data) => Creator.CreateCondLayerObj(data);
        /// <summary>
        /// The two CondLayer methods differ only in their factory: CreateCondLayerObj builds a
        /// definition, and CreateCondLayerRefObj builds a reference, the same one the
        /// "cond_layer_ref" key uses.
        /// </summary>
        public AbstractParsecData LayerMap1CondLayerConvert(ParsecData data) => Creator.CreateCondLayerRefObj(data);
        public AbstractParsecData SystemLayerConvert(ParsecData data) => Creator.CreateSystemLayerObj(data);
        public AbstractParsecData LayerMap1SystemLayerConvert(ParsecData data) => Creator.CreateSystemLayerRefObj(data);
        public AbstractParsecData NonCondLayerRelationConvert(ParsecData data) => Creator.CreateNonCondlayerRelationObj(data);
        /// <summary>
        /// Builds a plain reference with CreateNonCondLayerRefObj, the same factory as the
        /// "non_cond_layer_ref" record key.
        /// </summary>
        public AbstractParsecData NonCondLayerRelation1Convert(ParsecData data) => Creator.CreateNonCondLayerRefObj(data);
        public AbstractParsecData DrawLayerConvert(ParsecData data) => Creator.CreateDrawLayerObj(data);
        public AbstractParsecData InfoLayerConvert(ParsecData data) => Creator.CreateInfoLayerObj(data);

        // A layer bracket: the layer a record lies on (a reference), or a layout layer of the board.
        public AbstractParsecData ShieldLinePrimLayerConvert(ParsecData data) => Creator.CreateLayoutLayerObj(data);
        /// <summary>
        /// PadSetLayerConvert, MinRectLayerConvert, FootLayerRefLayerConvert and
        /// FootLayerRefConvert all call CreateFootLayerRefObj, so under these parents a layer
        /// bracket always becomes a footprint-layer reference.
        /// </summary>
        public AbstractParsecData PadSetLayerConvert(ParsecData data) => Creator.CreateFootLayerRefObj(data);
        public AbstractParsecData MinRectLayerConvert(ParsecData data) => Creator.CreateFootLayerRefObj(data);
        public AbstractParsecData FootLayerRefLayerConvert(ParsecData data) => Creator.CreateFootLayerRefObj(data);
        public AbstractParsecData FootprintLayerConvert(ParsecData data) => Creator.CreateFootprintLayerObj(data);
        /// <summary>
        /// Uses the same factory as ShieldLinePrimLayerConvert, so a plain layer and a layer under
        /// a shield line both become layout layers.
        /// </summary>
        public AbstractParsecData LayerConvert(ParsecData data) => Creator.CreateLayoutLayerObj(data);
        public AbstractParsecData FootLayerRefConvert(ParsecData data) => Creator.CreateFootLayerRefObj(data);

        public AbstractParsecData MinRectConvert(ParsecData data) => Creator.CreateMinRectObj(data);
        public AbstractParsecData PadConvert(ParsecData data) => Creator.CreatePadDataObj(data);
        /// <summary>
        /// Pad, via pad and padstack pad brackets share CreatePadDataObj; only the method that is
        /// chosen differs.
        /// </summary>
        public AbstractParsecData ViaPadConvert(ParsecData data) => Creator.CreatePadDataObj(data);
        public AbstractParsecData PadstackPadConvert(ParsecData data) => Creator.CreatePadDataObj(data);
        public AbstractParsecData PadSetConvert(ParsecData data) => Creator.CreatePadSetDataObj(data);
        public AbstractParsecData PadstackholeConvert(ParsecData data) => Creator.CreatePadstackHoleObj(data);
        public AbstractParsecData HoleConvert(ParsecData data) => Creator.CreateHolePrimObj(data);

        // Footprints: a definition, the footprint a component names, and the footprint of a library package.
        public AbstractParsecData FootPrintConvert(ParsecData data) => Creator.CreateFootprintObj(data);
        /// <summary>
        /// Uses the same factory as the "footprint_name_ref" record key, so the footprint a
        /// component names becomes a reference, not a definition.
        /// </summary>
        public AbstractParsecData ComponentFootprintConvert(ParsecData data) => Creator.CreateFootprintNameRefObj(data);
        /// <summary>
        /// A package under a footprint builds the same record as the "lib_package" key.
        /// </summary>
        public AbstractParsecData FootToPackageConvert(ParsecData data) => Creator.CreateLibPackageObj(data);

        // Primitives.
        public AbstractParsecData AreaConvert(ParsecData data) => Creator.CreateAreaPrimObj(data);
        public AbstractParsecData BasePointPrimConvert(ParsecData data) => Creator.CreateBasePointPrimObj(data);
        public AbstractParsecData DimensionPrimConvert(ParsecData data) => Creator.CreateDimensionPrimObj(data);
        public AbstractParsecData DimLeaderPrimConvert(ParsecData data) => Creator.CreateDimLeaderPrimObj(data);
        public AbstractParsecData FootPadPrimConvert(ParsecData data) => Creator.CreateFootPadPrimObj(data);
        public AbstractParsecData FootPadstackPosPrimConvert(ParsecData data) => Creator.CreateFootPadstackPosPrimObj(data);
        public AbstractParsecData InfoPrimConvert(ParsecData data) => Creator.CreateInfoPrimObj(data);
        public AbstractParsecData IsTestPadConvert(ParsecData data) => Creator.CreateIsTestPadObj(data);
        public AbstractParsecData MessagePrimConvert(ParsecData data) => Creator.CreateMessagePrimObj(data);
        public AbstractParsecData OvalHolePrimConvert(ParsecData data) => Creator.CreateOvalHolePrimObj(data);
        public AbstractParsecData ShieldLinePrimConvert(ParsecData data) => Creator.CreateShieldLinePrimObj(data);
        public AbstractParsecData SymbolPrimConvert(ParsecData data) => Creator.CreateSymbolPrimObj(data);

        /// <summary>A bracket in a place where its keyword means nothing: reported, and converts to nothing.</summary>
        public AbstractParsecData InvalidConvert(ParsecData data)
        {
            // Reports the bracket through CommandCheck before it is discarded, so the misplaced
            // keyword is recorded rather than lost without a trace.
            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            // Callers get null instead of a record.
            return null;
        }
    }
}
