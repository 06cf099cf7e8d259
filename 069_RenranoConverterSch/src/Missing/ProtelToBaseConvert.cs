/*
 * Turns each Protel record kind into its typed data object. Every To_ and Merge_ method makes a
 * new object of the matching class and hands it to Read, which calls that object's SetDatas with
 * the record and returns the same object. Several record kinds share one class, so the type of a
 * result does not show which method built it. Callers reach the methods through the cached
 * instance from GetInstance; the converter keeps no other state.
 */
namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Builds the typed data object of each record kind of a Protel text schematic: a fresh object that reads the record through its
    /// own SetDatas.
    /// </summary>
    public sealed class ProtelToBaseConvert
    {
        /// <summary>
        /// Null until GetInstance first runs; it is then filled with ??= and no lock is taken.
        /// </summary>
        static ProtelToBaseConvert instance;

        public static ProtelToBaseConvert GetInstance() => instance ??= new ProtelToBaseConvert();

        /// <summary>
        /// Generic so that each lambda sees the concrete type T and calls that class's SetDatas.
        /// The target is changed in place, and the same object is returned.
        /// </summary>
        static T Read<T>(ParsecData data, T target, System.Action<T, ParsecData> set) where T : AbstractParsecData
        {
            set(target, data);
            // Nothing checks what SetDatas filled in, and any exception it throws passes straight
            // to the caller.
            return target;
        }

        public AbstractParsecData To_Arc(ParsecData data) => Read(data, new ArcData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_AttributeText(ParsecData data) => Read(data, new AttributeTextData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_BezierPath(ParsecData data) => Read(data, new BezierData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Bus(ParsecData data) => Read(data, new BusData(), (t, d) => t.SetDatas(d));
        /// <summary>
        /// Bus and BusPort records both produce BusData.
        /// </summary>
        public AbstractParsecData To_BusPort(ParsecData data) => Read(data, new BusData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Circle(ParsecData data) => Read(data, new CircleData(), (t, d) => t.SetDatas(d));
        /// <summary>
        /// Elliptical arcs and filled arcs reuse ArcData, as plain arcs do, so all three are read
        /// by ArcData.SetDatas.
        /// </summary>
        public AbstractParsecData To_EllipceArc(ParsecData data) => Read(data, new ArcData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_FillArc(ParsecData data) => Read(data, new ArcData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Header(ParsecData data) => Read(data, new HeaderData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_IEEE(ParsecData data) => Read(data, new IEEEData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Image(ParsecData data) => Read(data, new ImageData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Junction(ParsecData data) => Read(data, new JunctionData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_NetLabel(ParsecData data) => Read(data, new LabelData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_NoSoldafenSymbol(ParsecData data) => Read(data, new NoSOLDAFENData(), (t, d) => t.SetDatas(d));
        /// <summary>
        /// Note and TextFrame records both yield TextData.
        /// </summary>
        public AbstractParsecData To_Note(ParsecData data) => Read(data, new TextData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_OffPageSymbol(ParsecData data) => Read(data, new SymbolData(), (t, d) => t.SetDatas(d));
        /// <summary>
        /// To_ParsecData builds EmbedImageData.
        /// </summary>
        public AbstractParsecData To_ParsecData(ParsecData data) => Read(data, new EmbedImageData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Path(ParsecData data) => Read(data, new PathData(), (t, d) => t.SetDatas(d));
        /// <summary>
        /// PolyPath shares PathData with Path.
        /// </summary>
        public AbstractParsecData To_PolyPath(ParsecData data) => Read(data, new PathData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Polygon(ParsecData data) => Read(data, new PolygonData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_PortInterface(ParsecData data) => Read(data, new PortPinData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_PowerSymbol(ParsecData data) => Read(data, new PowerPinData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Rectangle(ParsecData data) => Read(data, new RectangleData(), (t, d) => t.SetDatas(d));
        /// <summary>
        /// Reference records reuse AttributeTextData, the same class as To_AttributeText.
        /// </summary>
        public AbstractParsecData To_Reference(ParsecData data) => Read(data, new AttributeTextData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_Sheet(ParsecData data) => Read(data, new SheetData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_SignalWire(ParsecData data) => Read(data, new SignalWireData(), (t, d) => t.SetDatas(d));
        /// <summary>
        /// Terminal records become PinData.
        /// </summary>
        public AbstractParsecData To_Terminal(ParsecData data) => Read(data, new PinData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_TextFrame(ParsecData data) => Read(data, new TextData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData To_TitleBox(ParsecData data) => Read(data, new TitleBoxData(), (t, d) => t.SetDatas(d));
        /// <summary>
        /// The Merge_ methods follow the same pattern as the To_ methods: they only build and fill
        /// one object, and nothing is combined inside this class.
        /// </summary>
        public AbstractParsecData Merge_DeviceComponent(ParsecData data) => Read(data, new DeviceBlockData(), (t, d) => t.SetDatas(d));
        public AbstractParsecData Merge_DevicePin(ParsecData data) => Read(data, new DevicePinData(), (t, d) => t.SetDatas(d));
    }
}
