// Stand-in for the keyword tables of Renrano.Converter.Sch that the first commit names but does not hold (their data is not in it).
// Each key answers its own name, as the LM keys the code names do; nothing is decoded. The few keys with a comment hold the
// keyword that their reader needs, shown by the command of this part that the reader hands the bracket to.

namespace Renrano.Converter.Sch.CR5000
{
    /// <summary>
    /// Keywords grouped by the reader that matches them. Most values equal their identifiers; only
    /// the commented ones hold a different spelling.
    /// </summary>
    internal static class BrainParam
    {
        /// <summary>
        /// CellTypeDataParam, DisplayNameDataParam and NameDataParam all define TYPE with the same
        /// value, so a comparison cannot tell which of the three a keyword belongs to.
        /// </summary>
        internal static class CellTypeDataParam
        {
            public const string TYPE = "TYPE";
        }
        internal static class DisplayNameDataParam
        {
            public const string TYPE = "TYPE";
        }
        internal static class NameDataParam
        {
            public const string TYPE = "TYPE";
        }
        internal static class NumberDefinitionParam
        {
            // The keyword whose command (numberdefinition) yields the NumberDefinitionData that TechnologyData expects.
            public const string TYPE = "numberDefinition";
        }
        internal static class ScaleDataParam
        {
            // The keywords ScaleData reads: (e mantissa exponent) for the zoom, (unit name) for the unit.
            public const string UNIT = "unit";
            /// <summary>
            /// Unlike most values in this file, UNIT and ZOOM differ from their identifiers.
            /// Renaming either constant leaves unchanged what it matches; editing its value changes
            /// that.
            /// </summary>
            public const string ZOOM = "e";
        }
    }
    /// <summary>
    /// Each value equals its identifier, so a key looked up through one of these constants must be
    /// stored under exactly that spelling.
    /// </summary>
    internal static class CR5000Sch_V1
    {
        public const string DEVICE_NAME_KEY = "DEVICE_NAME_KEY";
        public const string PIN_DESIGNATOR_KEY = "PIN_DESIGNATOR_KEY";
        public const string PIN_DIRECTION_KEY = "PIN_DIRECTION_KEY";
        public const string PORT_ARRAY_KEY = "PORT_ARRAY_KEY";
        public const string SYMBOL_NAME_KEY = "SYMBOL_NAME_KEY";
    }
    /// <summary>
    /// MatchName and Name are distinct values, so an exact comparison keeps them apart even though
    /// one ends with the other.
    /// </summary>
    internal static class CommandNames
    {
        public const string MatchName = "MatchName";
        public const string Name = "Name";
        public const string Offpage = "Offpage";
        public const string PinArray = "PinArray";
    }
    /// <summary>
    /// This is the CR5000 Const. Renrano.Converter.Sch.OrCAD has its own Const and Constants, so
    /// code that imports both namespaces must qualify the name it means.
    /// </summary>
    internal static class Const
    {
        /// <summary>
        /// Color here has the same value as ParsecKind.Color, so the two compare equal.
        /// </summary>
        internal static class ScrCommandList
        {
            public const string Color = "Color";
            public const string CornerType = "CornerType";
            public const string EndType = "EndType";
            public const string FillPattern = "FillPattern";
            public const string LayerVisible = "LayerVisible";
            public const string PathWidth = "PathWidth";
            public const string TextHeight = "TextHeight";
        }
    }
    /// <summary>
    /// Library and header setting keywords, written in lower camel case. edifLevel has the same
    /// value as ParsecDefine.Command_Edif_level.
    /// </summary>
    internal static class Constants
    {
        public const string edifLevel = "edifLevel";
        public const string edifname = "edifname";
        public const string edifversion = "edifversion";
        public const string gridMap = "gridMap";
        public const string keywordMap = "keywordMap";
        public const string libraryList = "libraryList";
        public const string orientation = "orientation";
        public const string originPoint = "originPoint";
        public const string pointX = "pointX";
        public const string pointY = "pointY";
        /// <summary>
        /// scale, scale1, scalex and scaley are separate keys. An exact comparison keeps them
        /// apart, while a prefix test on scale would match all four.
        /// </summary>
        public const string scale = "scale";
        public const string scale1 = "scale1";
        public const string scalex = "scalex";
        public const string scaley = "scaley";
        public const string status = "status";
    }
    /// <summary>
    /// Command_Cell and Command_Library equal their identifiers. Command_Edif_level and
    /// Command_Technology hold lowercase keywords instead, so their values do not follow their
    /// names.
    /// </summary>
    internal static class ParsecDefine
    {
        public const string Command_Cell = "Command_Cell";
        // The keywords of the library settings LibraryData reads itself, spelled as the Constants table spells them.
        public const string Command_Edif_level = "edifLevel";
        public const string Command_Library = "Command_Library";
        public const string Command_Technology = "technology";
    }
    /// <summary>
    /// Each value equals its identifier.
    /// </summary>
    internal static class ParsecKeys
    {
        public const string DisplayType = "DisplayType";
        public const string Point = "Point";
    }
    /// <summary>
    /// Color, InstanceData and UserData also appear with the same values in other tables
    /// (Const.ScrCommandList, the OrCAD CommandManager, TypeValue), so a value alone does not show
    /// which table it came from.
    /// </summary>
    internal static class ParsecKind
    {
        public const string Color = "Color";
        public const string CommentGraphics = "CommentGraphics";
        public const string Display = "Display";
        public const string InstanceData = "InstanceData";
        public const string InstanceRef = "InstanceRef";
        public const string Member = "Member";
        public const string Owner = "Owner";
        public const string SelectionComp = "SelectionComp";
        public const string UserData = "UserData";
        public const string UserName = "UserName";
    }
    /// <summary>
    /// Nested as Properties.Resources, so code inside the CR5000 namespace reaches these keys
    /// through that path. Each value equals its identifier.
    /// </summary>
    internal static class Properties
    {
        internal static class Resources
        {
            public const string Net_name_parse_Name = "Net_name_parse_Name";
            public const string Pin_designator_parse_Name = "Pin_designator_parse_Name";
            public const string Pin_instance_parse_Name = "Pin_instance_parse_Name";
            public const string Pin_net_center_parse_Name = "Pin_net_center_parse_Name";
            public const string Pin_parse_Name = "Pin_parse_Name";
        }
    }
    /// <summary>
    /// Names are used as they stand. Each of the twenty-four values equals its identifier, and no
    /// two of them are the same.
    /// </summary>
    internal static class THGEAGCDLCBSJJCA
    {
        public const string ABNIKDPEGGMPFLID = "ABNIKDPEGGMPFLID";
        public const string BLABPJDIPDHIFGLO = "BLABPJDIPDHIFGLO";
        public const string ECEHNMLAOCACIGKN = "ECEHNMLAOCACIGKN";
        public const string EJGCLBKIMCOKAEDM = "EJGCLBKIMCOKAEDM";
        public const string ENKGPGICBNFBNODA = "ENKGPGICBNFBNODA";
        public const string FICBAALJIDCHHMOK = "FICBAALJIDCHHMOK";
        public const string FNGMCELFLNDDNFNO = "FNGMCELFLNDDNFNO";
        public const string GBHLGPOFHADNIFND = "GBHLGPOFHADNIFND";
        public const string HCEIGGIOMICMGJPJ = "HCEIGGIOMICMGJPJ";
        public const string HEPJKDKIIMDCGOHE = "HEPJKDKIIMDCGOHE";
        public const string HPPCNDEEIMPPKHEB = "HPPCNDEEIMPPKHEB";
        public const string IDONKCDNPBPFIMIA = "IDONKCDNPBPFIMIA";
        public const string JLCNDJDKCLHFEJJ = "JLCNDJDKCLHFEJJ";
        public const string LCJMLFABGPLILKKM = "LCJMLFABGPLILKKM";
        public const string LLBBGCGPIHEHCKDN = "LLBBGCGPIHEHCKDN";
        public const string LNDBFBBIPGMFDABB = "LNDBFBBIPGMFDABB";
        public const string MIMMCCJHLHBKPMKM = "MIMMCCJHLHBKPMKM";
        public const string MPAEFAABAEPEHMHO = "MPAEFAABAEPEHMHO";
        public const string NBHAMKDPMHHIDKFJ = "NBHAMKDPMHHIDKFJ";
        public const string NPHKCLPFJLOJEOLA = "NPHKCLPFJLOJEOLA";
        public const string PBOMLABJGDIPJKKO = "PBOMLABJGDIPJKKO";
        public const string PEBOBLHNLPAPPEED = "PEBOBLHNLPAPPEED";
        public const string PFBBCKDMLDLGKNKG = "PFBBCKDMLDLGKNKG";
        public const string PHLIEOLDCMIPNFFD = "PHLIEOLDCMIPNFFD";
    }
    /// <summary>
    /// UserData here has the same value as ParsecKind.UserData.
    /// </summary>
    internal static class TypeValue
    {
        public const string LibraryRefType = "LibraryRefType";
        public const string PropertyDataWord = "PropertyDataWord";
        public const string Transform = "Transform";
        public const string UserData = "UserData";
    }
}

namespace Renrano.Converter.Sch.OrCAD
{
    /// <summary>
    /// Each value equals its identifier. InstanceData equals ParsecKind.InstanceData in the CR5000
    /// namespace, so values from the two converters can compare equal.
    /// </summary>
    internal static class CommandManager
    {
        public const string ArrayBasedPort = "ArrayBasedPort";
        public const string Direction = "Direction";
        public const string InstanceData = "InstanceData";
        public const string NameData = "NameData";
        public const string OriginData = "OriginData";
        public const string PortDesignator = "PortDesignator";
        public const string PropertyData = "PropertyData";
        public const string StringDisplay = "StringDisplay";
    }
    /// <summary>
    /// Written in lower camel case, unlike CommandManager, so a case-sensitive lookup must match
    /// this casing exactly.
    /// </summary>
    internal static class CommandName
    {
        public const string instanceName = "instanceName";
        public const string instanceUserProperty = "instanceUserProperty";
        public const string pageCommentData = "pageCommentData";
        public const string pageName = "pageName";
        public const string pageSchName = "pageSchName";
        public const string pageSizeData = "pageSizeData";
        public const string pageUserData = "pageUserData";
    }
    /// <summary>
    /// Two LMID keys sit at the top level, and the drawing and font keys are nested, reached as
    /// Const.OrCAD.
    /// </summary>
    internal static class Const
    {
        public const string LMID_CommandName = "LMID_CommandName";
        public const string LMID_Parent = "LMID_Parent";
        internal static class OrCAD
        {
            public const string DefaultFontFamilyName = "DefaultFontFamilyName";
            public const string Dqblack = "Dqblack";
            public const string Dqcornertype = "Dqcornertype";
            public const string Dqendtype = "Dqendtype";
            public const string Dqheight = "Dqheight";
            public const string Dqpainttype = "Dqpainttype";
            public const string Dqpathwidth = "Dqpathwidth";
            public const string Dqshow = "Dqshow";
            public const string FontProperty = "FontProperty";
        }
    }
    /// <summary>
    /// Upper case with underscores; each value equals its identifier.
    /// </summary>
    internal static class Constants
    {
        public const string DCOLOR_NAME = "DCOLOR_NAME";
        public const string FIGURE_GROUP_OVERRIDE_NAME = "FIGURE_GROUP_OVERRIDE_NAME";
    }
    internal static class ParsecConstants
    {
        public const string InstanceRefDataTypeName = "InstanceRefDataTypeName";
        public const string MemberDataTypeName = "MemberDataTypeName";
    }
    /// <summary>
    /// Id_Dot001 keys, one Id_Normal001 key and the PortProperty keys; each value equals its
    /// identifier.
    /// </summary>
    internal static class Resource1
    {
        public const string Id_Dot001Designator = "Id_Dot001Designator";
        public const string Id_Dot001FieldName = "Id_Dot001FieldName";
        public const string Id_Dot001SymbolName = "Id_Dot001SymbolName";
        public const string Id_Dot001TextColor = "Id_Dot001TextColor";
        public const string Id_Dot001TextDesign = "Id_Dot001TextDesign";
        public const string Id_Dot001TextOwner = "Id_Dot001TextOwner";
        public const string Id_Dot001distNameId = "Id_Dot001distNameId";
        public const string Id_Dot001distNameId2 = "Id_Dot001distNameId2";
        public const string Id_Dot001distPins = "Id_Dot001distPins";
        public const string Id_Dot001distSymbol = "Id_Dot001distSymbol";
        public const string Id_Dot001distUserId = "Id_Dot001distUserId";
        public const string Id_Normal001Fields = "Id_Normal001Fields";
        /// <summary>
        /// Each direction key (Bidirectional, Input, Output, Passive, PassivePost, Power) is its
        /// own string, not part of a numbered set, so code choosing a direction compares against
        /// each one.
        /// </summary>
        public const string PortProperty_Bidirectional = "PortProperty_Bidirectional";
        public const string PortProperty_Direction = "PortProperty_Direction";
        public const string PortProperty_Input = "PortProperty_Input";
        public const string PortProperty_Output = "PortProperty_Output";
        public const string PortProperty_Passive = "PortProperty_Passive";
        public const string PortProperty_PassivePost = "PortProperty_PassivePost";
        public const string PortProperty_PinElectricaltype = "PortProperty_PinElectricaltype";
        public const string PortProperty_PinName = "PortProperty_PinName";
        public const string PortProperty_PinNumber = "PortProperty_PinNumber";
        public const string PortProperty_Power = "PortProperty_Power";
        public const string PortProperty_PowerPinIgnored = "PortProperty_PowerPinIgnored";
        public const string PortProperty_PowerPinNetName = "PortProperty_PowerPinNetName";
        public const string PortProperty_PowerPinPartName = "PortProperty_PowerPinPartName";
        public const string PortProperty_UserDatasIsHiddenText = "PortProperty_UserDatasIsHiddenText";
    }
    /// <summary>
    /// NumberDefinition here differs only in case from BrainParam.NumberDefinitionParam.TYPE, so
    /// the two do not match under an ordinal comparison.
    /// </summary>
    internal static class SchCommandTypeNames
    {
        public const string FigureGroupRef = "FigureGroupRef";
        public const string GridMap = "GridMap";
        public const string IsoFlag = "IsoFlag";
        public const string Location = "Location";
        public const string NumberDefinition = "NumberDefinition";
        public const string Orientation = "Orientation";
        public const string Scale = "Scale";
    }
}

namespace Renrano.Converter.Sch.Protel
{
    /// <summary>
    /// LineColor and LineWidth also appear in Str with the same values.
    /// </summary>
    internal static class PropertyConstants
    {
        public const string LineColor = "LineColor";
        public const string LineStyle = "LineStyle";
        public const string LineWidth = "LineWidth";
        public const string UFix = "UFix";
        /// <summary>
        /// Each vertex coordinate key has Mil and Unit forms, and the single-vertex keys end in
        /// Fix; all eight are distinct values.
        /// </summary>
        public const string VertexXMilFix = "VertexXMilFix";
        public const string VertexXUnitFix = "VertexXUnitFix";
        public const string VertexYMilFix = "VertexYMilFix";
        public const string VertexYUnitFix = "VertexYUnitFix";
        public const string VerticesXMil = "VerticesXMil";
        public const string VerticesXUnit = "VerticesXUnit";
        public const string VerticesYMil = "VerticesYMil";
        public const string VerticesYUnit = "VerticesYUnit";
        public const string X = "X";
        public const string XHead = "XHead";
        public const string Y = "Y";
        public const string YHead = "YHead";
    }
    /// <summary>
    /// Protel record field names. Each _Frac key is separate from its whole-number key, for example
    /// Location_X and Location_X_Frac.
    /// </summary>
    internal static class Str
    {
        public const string Align = "Align";
        public const string Align_2 = "Align_2";
        public const string Corner_X = "Corner_X";
        public const string Corner_X_Frac = "Corner_X_Frac";
        public const string Corner_Y = "Corner_Y";
        public const string Corner_Y_Frac = "Corner_Y_Frac";
        public const string FileName = "FileName";
        public const string FilledColor = "FilledColor";
        public const string FontID = "FontID";
        public const string Horz = "Horz";
        public const string Implementation = "Implementation";
        public const string IsSolid = "IsSolid";
        public const string LineColor = "LineColor";
        public const string LineWidth = "LineWidth";
        public const string Location_X = "Location_X";
        public const string Location_X_Frac = "Location_X_Frac";
        public const string Location_Y = "Location_Y";
        public const string Location_Y_Frac = "Location_Y_Frac";
        public const string OwnerMode = "OwnerMode";
        public const string OwnerPartID = "OwnerPartID";
        public const string Rotate = "Rotate";
        public const string SchImplementationListGUID = "SchImplementationListGUID";
        public const string ShowBorder = "ShowBorder";
        public const string Text = "Text";
        public const string TextColor = "TextColor";
        public const string Vert = "Vert";
    }
}
