namespace Renrano.Converter.UL
{
    /// <summary>
    /// Element and attribute names of the library XML that the component, arc, alternate-footprint
    /// and PCB text nodes read and write, and the texts of their import errors. Element names agree
    /// with the nodes that dispatch to these readers (ULXmlDocument, ULXmlNode_SCHSymbol,
    /// ULXmlNode_PCBFootPrint) and with the readers of the same children (ULXmlNode_SCHCompPin,
    /// ULXmlNode_SCHPinMap, ULXmlNode_SCHComponent_AttachedSymbol); attribute names follow the
    /// schematic readers (Name, OriginX, ...), which the writers put out in lower case.
    /// </summary>
    public static class ULConverter_Constant
    {
        public const string XmlName_SCHComponent = "Component";
        public const string XmlName_SCHComponent_AltFootPrint = "AltFootPrint";
        public const string XmlName_SCHCompPin = "SchComponentPin";
        public const string XmlName_SCHPinMap = "SchPinMap";
        public const string XmlName_SCHComponent_AttachedSymbol = "Symbol";
        public const string XmlName_SCHText = "SchSymLabel";
        public const string XmlName_SCHComponent_Skip = "Skip";
        public const string XmlName_SCHArc = "SchArc";
        public const string XmlName_PCBText = "text";

        public const string Attr_Name = "Name";
        public const string Attr_DesignatorPrefix = "DesignatorPrefix";
        public const string Attr_TopHeight = "TopHeight";
        public const string Attr_BottomHeight = "BottomHeight";
        public const string Attr_FootPrint = "FootPrint";
        public const string Attr_Layer = "Layer";
        public const string Attr_OriginX = "OriginX";
        public const string Attr_OriginY = "OriginY";
        public const string Attr_StartAngle = "StartAngle";
        public const string Attr_SweepAngle = "SweepAngle";
        public const string Attr_Radius = "Radius";
        public const string Attr_Width = "Width";
        public const string Attr_Style = "Style";
        public const string Attr_Rotation = "Rotation";
        public const string Attr_Justify = "Justify";
        public const string Attr_Flipped = "Flipped";
        public const string Attr_Hidden = "Hidden";
        public const string Attr_Data = "Data";

        /// <summary>
        /// The text that carries the board height in a footprint written out (ULXmlNode_PCBText.CreateHeight),
        /// its layer, text style and justification.
        /// </summary>
        public const string BoardHeightText = "BoardHeight";
        public const string BoardHeightTextLayer = LayerType.DOCUMENT;
        public const string TextStyle_400DefaultInternal = "400DefaultInternal";
        public const string TextJustify_BottomLeft = "LeftBottom";

        public const string ImportError_NameException = "Unknown element name [{0}]";
        public const string ImportError_NoChildException = "Unknown child element";
    }

    /// <summary>
    /// Layer types of the footprint layers that the automatic dimensions read (assembly top and document).
    /// </summary>
    public static class LayerType
    {
        public const string ASSEM_TOP = "ASSEM_TOP";
        public const string DOCUMENT = "DOCUMENT";
    }

    /// <summary>
    /// The layer of the reference library whose zero-width lines are drawn 0.2 mm wide.
    /// </summary>
    public static class LibraryConstants
    {
        public const string RefLib_Interconnect = "Interconnect";
    }

    /// <summary>
    /// The layer type of a pad stack's regular (copper) pad, as PadStack.GetPad takes it.
    /// </summary>
    public static class PCBPadType
    {
        public const string Regular = Renrano.Data.PCB.AbstractLayer.LT_ELECTRIC;
    }
}
