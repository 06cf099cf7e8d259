/*
 * Routes each parsed CR5000 schematic bracket (ParsecData) to the ParsecDataFactory method that
 * builds its typed AbstractParsecData. Two stateless singletons split the keywords between them.
 * AbstractHandler covers the general keywords through its Handle_FromParsec_ methods, and
 * CR5000Parser covers view, view reference, symbol, user data and port reference. Neither class
 * keeps any parse state: every call goes straight to the factory's shared instance, so calls may
 * come in any order.
 */
using Renrano.Converter.Sch.CR5000.ConvertData;

namespace Renrano.Converter.Sch.CR5000.Command
{
    /// <summary>
    /// Hands each parsed bracket of a CR5000 schematic to the typed data object of its keyword (ParsecDataFactory).
    /// </summary>
    public sealed class AbstractHandler
    {
        /// <summary>
        /// Shared instance; it stays null until the first GetInstance call.
        /// </summary>
        static AbstractHandler instance;

        /// <summary>
        /// Created on the first call and returned on every later call. This field is the only state
        /// the handler has, so one instance serves every bracket.
        /// </summary>
        public static AbstractHandler GetInstance() => instance ??= new AbstractHandler();

        /// <summary>
        /// Every method below hands the whole bracket to the factory method of the same keyword and
        /// returns its result unchanged. The handler reads nothing from the bracket itself, so the
        /// caller picks the keyword by picking the method.
        /// </summary>
        public AbstractParsecData Handle_FromParsec_Annotate(ParsecData data) => ParsecDataFactory.GetInstance().CreateAnnotateData(data);
        public AbstractParsecData Handle_FromParsec_Arc(ParsecData data) => ParsecDataFactory.GetInstance().CreateArcData(data);
        /// <summary>
        /// Reference keywords have their own methods beside their targets (Cell and CellRef,
        /// Instance and InstanceRef, Library and LibraryRef), and each builds its own data type.
        /// </summary>
        public AbstractParsecData Handle_FromParsec_Cell(ParsecData data) => ParsecDataFactory.GetInstance().CreateCellData(data);
        public AbstractParsecData Handle_FromParsec_CellRef(ParsecData data) => ParsecDataFactory.GetInstance().CreateCellRefData(data);
        public AbstractParsecData Handle_FromParsec_Circle(ParsecData data) => ParsecDataFactory.GetInstance().CreateCircleData(data);
        public AbstractParsecData Handle_FromParsec_CommentGraphics(ParsecData data) => ParsecDataFactory.GetInstance().CreateCommentGraphicsData(data);
        public AbstractParsecData Handle_FromParsec_Contents(ParsecData data) => ParsecDataFactory.GetInstance().CreateContentsData(data);
        public AbstractParsecData Handle_FromParsec_Display(ParsecData data) => ParsecDataFactory.GetInstance().CreateDisplayData(data);
        public AbstractParsecData Handle_FromParsec_Dot(ParsecData data) => ParsecDataFactory.GetInstance().CreateDotData(data);
        public AbstractParsecData Handle_FromParsec_Edif(ParsecData data) => ParsecDataFactory.GetInstance().CreateEdifData(data);
        public AbstractParsecData Handle_FromParsec_Figure(ParsecData data) => ParsecDataFactory.GetInstance().CreateFigureData(data);
        public AbstractParsecData Handle_FromParsec_FigureGroup(ParsecData data) => ParsecDataFactory.GetInstance().CreateFigureGroupData(data);
        public AbstractParsecData Handle_FromParsec_FigureGroupOverride(ParsecData data) => ParsecDataFactory.GetInstance().CreateFigureGroupOverrideData(data);
        public AbstractParsecData Handle_FromParsec_FillPattern(ParsecData data) => ParsecDataFactory.GetInstance().CreateFillPatternData(data);
        public AbstractParsecData Handle_FromParsec_GridMap(ParsecData data) => ParsecDataFactory.GetInstance().CreateGridMapData(data);
        public AbstractParsecData Handle_FromParsec_Instance(ParsecData data) => ParsecDataFactory.GetInstance().CreateInstanceData(data);
        public AbstractParsecData Handle_FromParsec_InstanceRef(ParsecData data) => ParsecDataFactory.GetInstance().CreateInstanceRefData(data);
        public AbstractParsecData Handle_FromParsec_Integer(ParsecData data) => ParsecDataFactory.GetInstance().CreateIntegerData(data);
        public AbstractParsecData Handle_FromParsec_Interface(ParsecData data) => ParsecDataFactory.GetInstance().CreateInterfaceData(data);
        public AbstractParsecData Handle_FromParsec_Library(ParsecData data) => ParsecDataFactory.GetInstance().CreateLibraryData(data);
        public AbstractParsecData Handle_FromParsec_LibraryRef(ParsecData data) => ParsecDataFactory.GetInstance().CreateLibraryRefData(data);
        public AbstractParsecData Handle_FromParsec_Member(ParsecData data) => ParsecDataFactory.GetInstance().CreateMemberData(data);
        public AbstractParsecData Handle_FromParsec_Name(ParsecData data) => ParsecDataFactory.GetInstance().CreateNameData(data);
        public AbstractParsecData Handle_FromParsec_Net(ParsecData data) => ParsecDataFactory.GetInstance().CreateNetData(data);
        /// <summary>
        /// Builds the number definition data that the technology data expects, as
        /// BrainParam.NumberDefinitionParam describes.
        /// </summary>
        public AbstractParsecData Handle_FromParsec_NumberDefinition(ParsecData data) => ParsecDataFactory.GetInstance().CreateNumberDefinitionData(data);
        public AbstractParsecData Handle_FromParsec_OffPageConnector(ParsecData data) => ParsecDataFactory.GetInstance().CreateOffPageConnectorData(data);
        public AbstractParsecData Handle_FromParsec_Orientation(ParsecData data) => ParsecDataFactory.GetInstance().CreateOrientationData(data);
        public AbstractParsecData Handle_FromParsec_Page(ParsecData data) => ParsecDataFactory.GetInstance().CreatePageData(data);
        public AbstractParsecData Handle_FromParsec_Path(ParsecData data) => ParsecDataFactory.GetInstance().CreatePathData(data);
        public AbstractParsecData Handle_FromParsec_PinArray(ParsecData data) => ParsecDataFactory.GetInstance().CreatePinArrayData(data);
        public AbstractParsecData Handle_FromParsec_Polygon(ParsecData data) => ParsecDataFactory.GetInstance().CreatePolygonData(data);
        public AbstractParsecData Handle_FromParsec_Port(ParsecData data) => ParsecDataFactory.GetInstance().CreatePortData(data);
        public AbstractParsecData Handle_FromParsec_PortImplementation(ParsecData data) => ParsecDataFactory.GetInstance().CreatePortImplementationData(data);
        public AbstractParsecData Handle_FromParsec_PortInstance(ParsecData data) => ParsecDataFactory.GetInstance().CreatePortInstanceData(data);
        public AbstractParsecData Handle_FromParsec_Property(ParsecData data) => ParsecDataFactory.GetInstance().CreatePropertyData(data);
        /// <summary>
        /// Pt is the one method whose keyword differs from the factory name: it builds point data.
        /// </summary>
        public AbstractParsecData Handle_FromParsec_Pt(ParsecData data) => ParsecDataFactory.GetInstance().CreatePointData(data);
        public AbstractParsecData Handle_FromParsec_Rectangle(ParsecData data) => ParsecDataFactory.GetInstance().CreateRectangleData(data);
        public AbstractParsecData Handle_FromParsec_Rename(ParsecData data) => ParsecDataFactory.GetInstance().CreateRenameData(data);
        /// <summary>
        /// Scale and ScaleX go to different factory methods: Scale builds scale data, while ScaleX
        /// builds magnification data.
        /// </summary>
        public AbstractParsecData Handle_FromParsec_Scale(ParsecData data) => ParsecDataFactory.GetInstance().CreateScaleData(data);
        public AbstractParsecData Handle_FromParsec_ScaleX(ParsecData data) => ParsecDataFactory.GetInstance().CreateMagnificationData(data);
        public AbstractParsecData Handle_FromParsec_Status(ParsecData data) => ParsecDataFactory.GetInstance().CreateStatusData(data);
        public AbstractParsecData Handle_FromParsec_String(ParsecData data) => ParsecDataFactory.GetInstance().CreateStringData(data);
        public AbstractParsecData Handle_FromParsec_StringDisplay(ParsecData data) => ParsecDataFactory.GetInstance().CreateStringDisplayData(data);
        public AbstractParsecData Handle_FromParsec_Technology(ParsecData data) => ParsecDataFactory.GetInstance().CreateTechnologyData(data);
        public AbstractParsecData Handle_FromParsec_Transform(ParsecData data) => ParsecDataFactory.GetInstance().CreateTransformData(data);
    }

    /// <summary>
    /// The typed data objects of the keywords that have a command class of their own.
    /// </summary>
    public sealed class CR5000Parser
    {
        /// <summary>
        /// Shared instance, created on the first GetInstance call in the same way as the handler's.
        /// </summary>
        static CR5000Parser instance;

        public static CR5000Parser GetInstance() => instance ??= new CR5000Parser();

        /// <summary>
        /// Like the handler, each Get method passes the bracket unchanged to the factory singleton
        /// and returns its result.
        /// </summary>
        public AbstractParsecData GetView(ParsecData data) => ParsecDataFactory.GetInstance().CreateViewData(data);
        public AbstractParsecData GetViewRef(ParsecData data) => ParsecDataFactory.GetInstance().CreateViewRefData(data);
        public AbstractParsecData GetSymbol(ParsecData data) => ParsecDataFactory.GetInstance().CreateSymbolData(data);
        public AbstractParsecData GetUserData(ParsecData data) => ParsecDataFactory.GetInstance().CreateUserData(data);
        /// <summary>
        /// PortRef is built here, while Port, PortImplementation and PortInstance are built in
        /// AbstractHandler, so covering every port keyword takes both classes.
        /// </summary>
        public AbstractParsecData GetPortRef(ParsecData data) => ParsecDataFactory.GetInstance().CreatePortRefData(data);
    }
}
