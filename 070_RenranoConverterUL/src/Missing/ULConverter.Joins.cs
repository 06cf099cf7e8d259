using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Collection;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// The converter's parts in ULConverter.DatabaseSetupAndStructConversion, .SymbolAndLibraryConversion,
    /// .SymbolAdjustmentsAndSpice, .PcbConversion, .PinNameMapping and .FootPrintBuilding name the state and
    /// unit helpers that ULConverter.cs
    /// declares under other names (Conv, Conv_angle), and MakeQCOM calls
    /// the steps of those parts under other names (SetupLayer, CreateEnvironment, Convert of a
    /// footprint and of the symbol's pins and graphics); these hand on to them.
    /// </summary>
    public partial class ULConverter
    {
        /// <summary>
        /// Layer map of the document: layer style name to (layer number, layer type, usable).
        /// </summary>
        private SafetyDictionary<string, Pair<int, string, bool>> layerMap = new SafetyDictionary<string, Pair<int, string, bool>>();

        /// <summary>
        /// Next id of a converted PCB object; ConvertDocument restarts it at 1.
        /// </summary>
        private int nextID;

        /// <summary>
        /// Marks of what the footprint being converted holds (1, 4), set while its pads are read.
        /// </summary>
        private int warningFlags;

        /// <summary>
        /// Height of the component's assembly area, from the footprint's height text.
        /// </summary>
        private long assemblyHeight;

        private void SetupLayer(ULXmlDocument document) => ConvertDocument(document);

        private PCBEnvironment CreateEnvironment() => ConvetratingFromUnconfirmedSpecificationToThusMadePCBEnvironment();

        private PCBEnvironment CreateEnvironment(FootPrint footPrint) => HackyConversionFromSchematicEnvironmentToFootPrintEnvironment(footPrint);

        private FootPrint Convert(ULXmlDocument document, ULXmlNode_PCBFootPrint footPrint) => ConvertFootPrint(document, footPrint);

        private Renrano.Data.Pin Convert(ULXmlNode_SCHSymPin pin) => ConvertTupleToPinStruct(pin);

        private Renrano.Data.Line Convert(ULXmlNode_SCHLine line) => ConvertTupleToLineStruct(line);

        private Renrano.Data.Arc Convert(ULXmlNode_SCHArc arc) => ConvertTupleToArcStruct(arc);

        private Renrano.Data.Polygon Convert(ULXmlNode_SCHPolygon polygon) => ConvertTupleToPolygonStruct(polygon);

        private Renrano.Data.Text Convert(ULXmlNode_SCHText text) => ConvertTupleToTextStruct(text);

        private long Conv(double p) => ToDU(p);

        private long Conv_angle(double p) => ToAngle(p);
    }
}
