/*
 * Each option is a pair of fixed strings: a short name such as "Rectangle" and a description key
 * built as type, underscore, value, such as "SymbolMarkType_Rectangle". The name getters and the
 * description getters return literals, so they give the same text in every language. The Message_
 * getters at the end are different: they call System.LM.GetResource on each read, so their text
 * depends on the table loaded at that moment. Nothing is cached, and nothing ties one getter to
 * another, so getters can be added or removed one at a time.
 */
namespace Renrano.Resources.Properties
{
	/// <summary>
	/// Renrano.Resources の文字列リソース
	/// Names and description keys of the option types of Renrano.Type. A name is what the option's
	/// ToString gives and what its Dictionary is keyed by (the unit names are the ones the unit
	/// converters parse); a description is the name of the LM.Type entry that LM.GetTypeResource
	/// turns into the text of the current language.
	/// </summary>
	public static class Resources
	{
		/// <summary>
		/// The name "None" is also returned by VectorType_None, so a name alone does not tell which
		/// option type it came from; only the getter that produced it does.
		/// </summary>
		public static string SymbolMarkType_None { get { return "None"; } }
		public static string SymbolMarkType_None_Description { get { return "SymbolMarkType_None"; } }
		/// <summary>
		/// "Arc" is shared in the same way with TearDropShapeType_Arc and TrimmingType_Arc.
		/// </summary>
		public static string SymbolMarkType_Arc { get { return "Arc"; } }
		public static string SymbolMarkType_Arc_Description { get { return "SymbolMarkType_Arc"; } }
		public static string SymbolMarkType_Rectangle { get { return "Rectangle"; } }
		public static string SymbolMarkType_Rectangle_Description { get { return "SymbolMarkType_Rectangle"; } }
		public static string SymbolOriginType_FirstPin { get { return "FirstPin"; } }
		/// <summary>
		/// This description key is spelled SymbolOrignType_FirstPin, not like the property's
		/// SymbolOriginType prefix. Any change to the literal changes which entry the description
		/// lookup asks for.
		/// </summary>
		public static string SymbolOriginType_FirstPin_Description { get { return "SymbolOrignType_FirstPin"; } }
		public static string SymbolOriginType_SymbolCenter { get { return "SymbolCenter"; } }
		/// <summary>
		/// Like the FirstPin key above, this key keeps the spelling SymbolOrignType_, so it has to
		/// stay in step with the entry it names.
		/// </summary>
		public static string SymbolOriginType_SymbolCenter_Description { get { return "SymbolOrignType_SymbolCenter"; } }
		/// <summary>
		/// The five TargetPointType pairs follow the same pattern. For example, EndPoint gives the
		/// name "EndPoint" and the description key "TargetPointType_EndPoint".
		/// </summary>
		public static string TargetPointType_StartPoint { get { return "StartPoint"; } }
		public static string TargetPointType_StartPoint_Description { get { return "TargetPointType_StartPoint"; } }
		public static string TargetPointType_CenterPoint { get { return "CenterPoint"; } }
		public static string TargetPointType_CenterPoint_Description { get { return "TargetPointType_CenterPoint"; } }
		public static string TargetPointType_EndPoint { get { return "EndPoint"; } }
		public static string TargetPointType_EndPoint_Description { get { return "TargetPointType_EndPoint"; } }
		public static string TargetPointType_InnerPoint { get { return "InnerPoint"; } }
		public static string TargetPointType_InnerPoint_Description { get { return "TargetPointType_InnerPoint"; } }
		public static string TargetPointType_OuterPoint { get { return "OuterPoint"; } }
		public static string TargetPointType_OuterPoint_Description { get { return "TargetPointType_OuterPoint"; } }
		public static string TearDropShapeType_Line { get { return "Line"; } }
		public static string TearDropShapeType_Line_Description { get { return "TearDropShapeType_Line"; } }
		public static string TearDropShapeType_Arc { get { return "Arc"; } }
		public static string TearDropShapeType_Arc_Description { get { return "TearDropShapeType_Arc"; } }
		public static string TearType_Linear { get { return "Linear"; } }
		public static string TearType_Linear_Description { get { return "TearType_Linear"; } }
		/// <summary>
		/// ReverseFilled is one word in both the name and the key, so a parser that splits on
		/// capitals would see "Reverse" and "Filled" separately.
		/// </summary>
		public static string TextType_Outline { get { return "Outline"; } }
		public static string TextType_Outline_Description { get { return "TextType_Outline"; } }
		public static string TextType_Filled { get { return "Filled"; } }
		public static string TextType_Filled_Description { get { return "TextType_Filled"; } }
		public static string TextType_ReverseFilled { get { return "ReverseFilled"; } }
		public static string TextType_ReverseFilled_Description { get { return "TextType_ReverseFilled"; } }
		public static string TrimmingType_Orthogonal { get { return "Orthogonal"; } }
		public static string TrimmingType_Orthogonal_Description { get { return "TrimmingType_Orthogonal"; } }
		public static string TrimmingType_Degree45 { get { return "Degree45"; } }
		public static string TrimmingType_Degree45_Description { get { return "TrimmingType_Degree45"; } }
		public static string TrimmingType_Arc { get { return "Arc"; } }
		public static string TrimmingType_Arc_Description { get { return "TrimmingType_Arc"; } }
		/// <summary>
		/// The unit names are lower case ("mm", "mil", "inch"), unlike the capitalised names of the
		/// other types. A comparison that is case-sensitive must use them as written.
		/// </summary>
		public static string UnitType_mm { get { return "mm"; } }
		public static string UnitType_mm_Description { get { return "UnitType_mm"; } }
		public static string UnitType_mil { get { return "mil"; } }
		public static string UnitType_mil_Description { get { return "UnitType_mil"; } }
		public static string UnitType_inch { get { return "inch"; } }
		public static string UnitType_inch_Description { get { return "UnitType_inch"; } }
		/// <summary>
		/// VectorType_None has the same name as SymbolMarkType_None, but each has its own
		/// description key, so their texts can differ between the two types.
		/// </summary>
		public static string VectorType_None { get { return "None"; } }
		public static string VectorType_None_Description { get { return "VectorType_None"; } }
		public static string VectorType_ToTop { get { return "ToTop"; } }
		public static string VectorType_ToTop_Description { get { return "VectorType_ToTop"; } }
		public static string VectorType_ToBottom { get { return "ToBottom"; } }
		public static string VectorType_ToBottom_Description { get { return "VectorType_ToBottom"; } }
		public static string VectorType_ToLeft { get { return "ToLeft"; } }
		public static string VectorType_ToLeft_Description { get { return "VectorType_ToLeft"; } }
		public static string VectorType_ToRight { get { return "ToRight"; } }
		public static string VectorType_ToRight_Description { get { return "VectorType_ToRight"; } }
		/// <summary>
		/// The VerticalAlign names are Bottom, Center and Top, with Center spelled as written here;
		/// its key is "VerticalAlign_Center".
		/// </summary>
		public static string VerticalAlign_Bottom { get { return "Bottom"; } }
		public static string VerticalAlign_Bottom_Description { get { return "VerticalAlign_Bottom"; } }
		public static string VerticalAlign_Center { get { return "Center"; } }
		public static string VerticalAlign_Center_Description { get { return "VerticalAlign_Center"; } }
		public static string VerticalAlign_Top { get { return "Top"; } }
		public static string VerticalAlign_Top_Description { get { return "VerticalAlign_Top"; } }
		// Numbered message texts of the net calculation; their table is not in this part, so each answers its key.
		public static string Message_615 { get { return System.LM.GetResource("Message_615"); } }
		/// <summary>
		/// Every Message_ getter passes its own property name as the key. Because the lookup runs
		/// on every read, text read after a language change comes from the new table.
		/// </summary>
		public static string Message_716 { get { return System.LM.GetResource("Message_716"); } }
		public static string Message_819 { get { return System.LM.GetResource("Message_819"); } }
		public static string Message_922 { get { return System.LM.GetResource("Message_922"); } }
		public static string Message_934 { get { return System.LM.GetResource("Message_934"); } }
		public static string Message_935 { get { return System.LM.GetResource("Message_935"); } }
		public static string Message_977 { get { return System.LM.GetResource("Message_977"); } }
		public static string Message_1027 { get { return System.LM.GetResource("Message_1027"); } }
		public static string Message_1028 { get { return System.LM.GetResource("Message_1028"); } }
		/// <summary>
		/// When no table holds the key, the read gives back the key itself, for example
		/// "Message_1054".
		/// </summary>
		public static string Message_1054 { get { return System.LM.GetResource("Message_1054"); } }
	}
}
