namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Names of the converted data: the data contract namespace, the property names its records announce on a change,
    /// and the keywords (…Key) of the CR-5000 text format that name each setting inside a record.
    /// </summary>
    internal static class TagNames
    {
        public const string DefaultNamespace = XmlNameSpaceHolder.XmlNameSpace_2011_QConverter;

        internal static class Drc
        {
            public const string X = "x";
            public const string Y = "y";
            public const string TarcType = "TarcType";
        }

        internal static class Shape
        {
            public const string Width = "Width";
            public const string WidthKey = "width";
            public const string TanArcInfo = "TanArcInfo";
            public const string TanArcInfoKey = "tan_arc_info";
            public const string SplineMode = "SplineMode";
            public const string SplineModeKey = "spline_mode";
            public const string PenSmoothingModeKey = "pen_smoothing_mode";
            public const string ArcRadius = "ArcRadius";
            public const string ArcRadiusKey = "arc_radius";
        }

        internal static class Others
        {
            public const string Fillet = "Fillet";
            public const string FilletKey = "fillet";
            public const string FilletType = "FilletType";
            public const string FilletTypeKey = "fillet_type";
            public const string FilletDirection = "FilletDirection";
            public const string FilletDirectionKey = "fillet_direction";
            public const string FilletLength = "FilletLength";
            public const string FilletLengthKey = "fillet_length";
            public const string FilletWidth = "FilletWidth";
            public const string FilletWidthKey = "fillet_width";
            public const string PointWidth = "PointWidth";
            public const string PointWidthKey = "point_width";
            public const string PenSmoothingMode = "PenSmoothingMode";
            public const string FootprintName = "FootprintName";
            public const string FootprintTechnology = "FootprintTechnology";
            public const string StringKey = "string";
        }
    }

    /// <summary>
    /// The data contract namespace of the converted data.
    /// </summary>
    internal static class XmlNameSpaceHolder
    {
        public const string XmlNameSpace_2011_QConverter = "http://schema.zaldarel.com/2011/qconv";
    }

    /// <summary>
    /// The data contract namespace of the primitive records.
    /// </summary>
    internal static class DCommon
    {
        public const string SchemaTypeName = XmlNameSpaceHolder.XmlNameSpace_2011_QConverter;
    }

    /// <summary>
    /// Data contract names of the component, pin and bond wire records, and the keywords (lower case, as in the file)
    /// of the settings they read.
    /// </summary>
    internal static class DataNameSpace
    {
        public const string BondwireInfoPCBData = nameof(BondwireInfoPCBData);
        public const string BondwirePCBData = nameof(BondwirePCBData);
        public const string CompPinData = nameof(CompPinData);
        public const string GatePinRefData = nameof(GatePinRefData);
        public const string LayoutData = nameof(LayoutData);
        public const string BwDiameter = "bw_diameter";
        public const string BwIsGenerated = "bw_is_generated";
        public const string ExitDirection = "exit_direction";
        public const string GatePin = "gate_pin";
        public const string TemporaryConnectFlag = "temporary_connect_flag";
    }
}
