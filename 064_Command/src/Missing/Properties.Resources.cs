// The schematic commands' resource table (Renrano.Command.Schematic.Properties.Resources), not in the first commit.
// Its keys are opaque: each answers its own key through LM (decodes nothing, holds no text).
namespace Renrano.Command.Schematic.Properties
{
    /// <summary>
    /// The class is static and internal, so it has no instances and is reachable only from its own
    /// assembly; callers read its members as Resources.Name. Each member is a read-only property
    /// with no backing field, so the class holds no state of its own. Adding a key needs only one
    /// more line of the same shape.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The property is expression-bodied and nothing is cached, so every read calls
        /// System.LM.GetResource again and returns that call's result unchanged. LM is written with
        /// its namespace, so the call resolves the same way without any using directive.
        /// </summary>
        internal static string C005 => System.LM.GetResource("C005");
        /// <summary>
        /// Each key string is a copy of its property's name. Renaming a property changes only what
        /// callers write; the key that is asked for changes only if the string literal is edited
        /// too, so the two have to be kept in step by hand.
        /// </summary>
        internal static string Command_Schematic_Schematic_AddPolygon => System.LM.GetResource("Command_Schematic_Schematic_AddPolygon");
        internal static string Command_Schematic_Schematic_AddRectangle => System.LM.GetResource("Command_Schematic_Schematic_AddRectangle");
        internal static string Command_Schematic_Schematic_AddRectangleWithID => System.LM.GetResource("Command_Schematic_Schematic_AddRectangleWithID");
        internal static string Command_Schematic_Schematic_AddSignalWire => System.LM.GetResource("Command_Schematic_Schematic_AddSignalWire");
        internal static string Command_Schematic_Schematic_AddSignalWireWithID => System.LM.GetResource("Command_Schematic_Schematic_AddSignalWireWithID");
        internal static string Command_Schematic_Schematic_AddText => System.LM.GetResource("Command_Schematic_Schematic_AddText");
        internal static string Csemicln => System.LM.GetResource("Csemicln");
        internal static string Ctag => System.LM.GetResource("Ctag");
        /// <summary>
        /// As with every other member, the key is the literal spelled exactly as the property,
        /// SetCreatingObjectsAlignSring, and it is passed verbatim.
        /// </summary>
        internal static string SetCreatingObjectsAlignSring => System.LM.GetResource("SetCreatingObjectsAlignSring");
        internal static string SetCreatingObjectsAngleCommandString => System.LM.GetResource("SetCreatingObjectsAngleCommandString");
        internal static string SetCreatingObjectsBoldCommandString => System.LM.GetResource("SetCreatingObjectsBoldCommandString");
        internal static string SetCreatingObjectsCircleTypeCommandString => System.LM.GetResource("SetCreatingObjectsCircleTypeCommandString");
        internal static string SetCreatingObjectsFilledColorCommandString => System.LM.GetResource("SetCreatingObjectsFilledColorCommandString");
        internal static string SetCreatingObjectsFilledTypeCommandString => System.LM.GetResource("SetCreatingObjectsFilledTypeCommandString");
        internal static string SetCreatingObjectsFontCommandString => System.LM.GetResource("SetCreatingObjectsFontCommandString");
        internal static string SetCreatingObjectsIsClockwiseCommandString => System.LM.GetResource("SetCreatingObjectsIsClockwiseCommandString");
        internal static string SetCreatingObjectsItalicCommandString => System.LM.GetResource("SetCreatingObjectsItalicCommandString");
        internal static string SetCreatingObjectsLayerCommandString => System.LM.GetResource("SetCreatingObjectsLayerCommandString");
        internal static string SetCreatingObjectsLineBrokenTypeCommandString => System.LM.GetResource("SetCreatingObjectsLineBrokenTypeCommandString");
        internal static string SetCreatingObjectsLineColorCommandString => System.LM.GetResource("SetCreatingObjectsLineColorCommandString");
        internal static string SetCreatingObjectsLineThicknessCommandString => System.LM.GetResource("SetCreatingObjectsLineThicknessCommandString");
        internal static string SetCreatingObjectsLineTypeCommandString => System.LM.GetResource("SetCreatingObjectsLineTypeCommandString");
        internal static string SetCreatingObjectsReferenceCommandString => System.LM.GetResource("SetCreatingObjectsReferenceCommandString");
        internal static string SetCreatingObjectsTextCommandString => System.LM.GetResource("SetCreatingObjectsTextCommandString");
        /// <summary>
        /// Short keys such as fz007 go through the same call as the long ones. The literal, digits
        /// and letter case included, is passed verbatim, and nothing here gives it a meaning.
        /// </summary>
        internal static string fz007 => System.LM.GetResource("fz007");
        internal static string fz010 => System.LM.GetResource("fz010");
        internal static string fz012 => System.LM.GetResource("fz012");
        internal static string fz240 => System.LM.GetResource("fz240");
        internal static string fz270 => System.LM.GetResource("fz270");
        internal static string fz275 => System.LM.GetResource("fz275");
        internal static string fz308 => System.LM.GetResource("fz308");
        /// <summary>
        /// unit_Deg and word_Point keep their underscores in the key; no separator or prefix is
        /// added or removed before the call.
        /// </summary>
        internal static string unit_Deg => System.LM.GetResource("unit_Deg");
        internal static string word_Point => System.LM.GetResource("word_Point");
        /// <summary>
        /// Keys written in Japanese script are passed exactly as written, as ordinary .NET strings.
        /// A C# identifier may use these letters, so here too the property name and its key are
        /// identical.
        /// </summary>
        internal static string クリエイティングオブジェクトアングルヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトアングルヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトイタリックヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトイタリックヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトズアラインヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトズアラインヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトテキスト => System.LM.GetResource("クリエイティングオブジェクトテキスト");
        internal static string クリエイティングオブジェクトフイルドタイプヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトフイルドタイプヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトフォント => System.LM.GetResource("クリエイティングオブジェクトフォント");
        internal static string クリエイティングオブジェクトヘフイルドカラーコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトヘフイルドカラーコマンドヲ作成");
        internal static string クリエイティングオブジェクトヘフイルドカラーヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトヘフイルドカラーヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトヘラインカラーコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトヘラインカラーコマンドヲ作成");
        internal static string クリエイティングオブジェクトヘラインカラーヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトヘラインカラーヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトボールドヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトボールドヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトライタイプヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトライタイプヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトラインブロークンヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトラインブロークンヲ引数トシテコマンドヲ作成");
        internal static string クリエイティングオブジェクトレイヤーヲ引数トシテコマンドヲ作成 => System.LM.GetResource("クリエイティングオブジェクトレイヤーヲ引数トシテコマンドヲ作成");
        /// <summary>
        /// As with every member, the key is fixed at compile time as a literal; no argument or
        /// runtime value decides which key is asked for.
        /// </summary>
        internal static string デテールエデイトスキマチック => System.LM.GetResource("デテールエデイトスキマチック");
        internal static string ヲ作成シマシタ => System.LM.GetResource("ヲ作成シマシタ");
        internal static string ヲ引数トシテコマンドヲ作成シマシタ => System.LM.GetResource("ヲ引数トシテコマンドヲ作成シマシタ");
        /// <summary>
        /// The members below follow the same pattern, and their order in the class has no effect on
        /// any lookup.
        /// </summary>
        internal static string AssignFootPrint => System.LM.GetResource("AssignFootPrint");
        internal static string Capture => System.LM.GetResource("Capture");
        internal static string Ccm2AlertsList => System.LM.GetResource("Ccm2AlertsList");
        internal static string ModifyParallelPitch => System.LM.GetResource("ModifyParallelPitch");
        internal static string RefreshLibDesign_LinkLib => System.LM.GetResource("RefreshLibDesign_LinkLib");
        /// <summary>
        /// A member named String is legal because the declarations use the keyword string for their
        /// type. Inside this class, however, the simple name String refers to this property, so
        /// type references here must keep using the keyword or System.String.
        /// </summary>
        internal static string String => System.LM.GetResource("String");
    }
}
