// The command-name and text tables of the schematic commands (ProgramString, CommandStrings, CommandIdentifier and the
// others below) are not in the first commit, and their texts are hidden from a reader. Decodes nothing: each member
// answers a fixed mark made of its own name ("#Table.Member"; arrays "#Table.Member.<index>"), so distinct names stay
// distinct and the same name always gives the same text. A member the commands look their command up by (GetCommand,
// GetCommandMode) whose mark the registration does not answer (StringTable.LookedUpAs) is instead the key the command is
// registered under in DetailCommandMode/CommandFactory.cs: the same StringTable call, found by the class the caller
// casts to.

internal static class ProgramString
{
    // The entries the commands look their command up by are the key it is registered under (CommandFactory).
    static ProgramString()
    {
        // Static field initializers run before this body, so FreeLineCommand already holds its
        // nine marks here. Entries 0 and 6 are both replaced by the one table text, so after this
        // line the two entries compare equal and the other seven keep their own marks.
        FreeLineCommand[0] = FreeLineCommand[6] = StringTable.GetString(40001);
        // Index 4 lies inside the seven entries of ImageCommand. An index at or past an array's
        // length would throw inside the type initializer, and every later use of ProgramString
        // would then fail with TypeInitializationException, not just this entry.
        ImageCommand[0] = ImageCommand[4] = StringTable.GetString(40101);
        // This follows the same pattern on an eight-entry array: entries 0 and 5 share the text
        // under 40117, while the rest keep their marks. For example, index 1 still reads
        // "#ProgramString.IsoscelesTrianglePolygonCommand.1".
        IsoscelesTrianglePolygonCommand[0] = IsoscelesTrianglePolygonCommand[5] = StringTable.GetString(40117);
        // LabelCommand has ten entries, so index 7 is valid. Entries 1 to 6, 8 and 9 stay as the
        // marks StringMarks.Of gave them.
        LabelCommand[0] = LabelCommand[7] = StringTable.GetString(40181);
        // LibCommand is the only array here whose index 0 keeps its mark: entries 5 and 9 take the
        // table text, and LibCommand[0] stays "#ProgramString.LibCommand.0".
        LibCommand[5] = LibCommand[9] = StringTable.GetString(40149);
        // Each statement writes a different array, so the order of these six lines does not change
        // any result. LineCommand has eight entries, so index 5 is within range.
        LineCommand[0] = LineCommand[5] = StringTable.GetString(39724);
    }

    /// <summary>
    /// The readonly modifier fixes only the array reference, not its elements, which any code in
    /// the assembly can overwrite, as the static constructor does. The count sets the highest valid
    /// index, so FRCCommand[2] throws IndexOutOfRangeException.
    /// </summary>
    internal static readonly string[] FRCCommand = StringMarks.Of("ProgramString.FRCCommand", 2);
    /// <summary>
    /// FreeLineCommand holds nine entries, indexed 0 to 8. After the static constructor, two of
    /// them hold table texts and seven hold marks.
    /// </summary>
    internal static readonly string[] FreeLineCommand = StringMarks.Of("ProgramString.FreeLineCommand", 9);
    internal static readonly string[] HideConnectionLineCommand = StringMarks.Of("ProgramString.HideConnectionLineCommand", 2);
    internal static readonly string[] ImageCommand = StringMarks.Of("ProgramString.ImageCommand", 7);
    internal static readonly string[] ImportDXFCommand = StringMarks.Of("ProgramString.ImportDXFCommand", 2);
    internal static readonly string[] IsoscelesTrianglePolygonCommand = StringMarks.Of("ProgramString.IsoscelesTrianglePolygonCommand", 8);
    internal static readonly string[] JumpPortAddressCommand = StringMarks.Of("ProgramString.JumpPortAddressCommand", 2);
    internal static readonly string[] JunctionCommand = StringMarks.Of("ProgramString.JunctionCommand", 2);
    /// <summary>
    /// KeyDownCommand and KeyUpCommand both have three entries. Because the mark carries the field
    /// name, "#ProgramString.KeyDownCommand.0" never equals "#ProgramString.KeyUpCommand.0".
    /// </summary>
    internal static readonly string[] KeyDownCommand = StringMarks.Of("ProgramString.KeyDownCommand", 3);
    internal static readonly string[] KeyUpCommand = StringMarks.Of("ProgramString.KeyUpCommand", 3);
    internal static readonly string[] LabelCommand = StringMarks.Of("ProgramString.LabelCommand", 10);
    internal static readonly string[] LeftMouseDownCommand = StringMarks.Of("ProgramString.LeftMouseDownCommand", 3);
    internal static readonly string[] LeftMouseUpCommand = StringMarks.Of("ProgramString.LeftMouseUpCommand", 3);
    /// <summary>
    /// LibCommand is the largest array here, with eleven entries indexed 0 to 10, so the static
    /// constructor's write to index 9 stays in range.
    /// </summary>
    internal static readonly string[] LibCommand = StringMarks.Of("ProgramString.LibCommand", 11);
    internal static readonly string[] LibInspCommand = StringMarks.Of("ProgramString.LibInspCommand", 2);
    internal static readonly string[] LineCommand = StringMarks.Of("ProgramString.LineCommand", 8);
    internal static readonly string[] LinkElefabCommand = StringMarks.Of("ProgramString.LinkElefabCommand", 3);
}

/// <summary>
/// Every member is an expression-bodied property, so each read evaluates it again. The literal ones
/// return the same interned string each time, so even reference comparison holds, while the
/// StringTable ones call the table on every read.
/// </summary>
internal static class CommandStrings
{
    internal static string EditPcbImageSnapPcbCommand => "#CommandStrings.EditPcbImageSnapPcbCommand";
    internal static string EditSelectedObjectCommand => "#CommandStrings.EditSelectedObjectCommand";
    internal static string EquilateralTrianglePolygonCommand => "#CommandStrings.EquilateralTrianglePolygonCommand";
    /// <summary>
    /// The nested argument classes group the texts of one command. Their marks carry both the outer
    /// and the nested class names, so this Ending differs from
    /// ExportPinAnotationFileCommandArgument.Ending and from every other Ending.
    /// </summary>
    internal static class EquilateralTrianglePolygonCommandArgument
    {
        internal static string Ending => "#CommandStrings.EquilateralTrianglePolygonCommandArgument.Ending";
        internal static string SplitString => "#CommandStrings.EquilateralTrianglePolygonCommandArgument.SplitString";
        /// <summary>
        /// Title is the only member of this nested class read from StringTable. Ending and
        /// SplitString stay fixed marks.
        /// </summary>
        internal static string Title => StringTable.GetString(40667);
    }
    internal static string ExecuteSoldafenDrcCommand => "#CommandStrings.ExecuteSoldafenDrcCommand";
    internal static string ExportChipOneBomCommand => "#CommandStrings.ExportChipOneBomCommand";
    internal static string ExportCoreStaffBomCommand => "#CommandStrings.ExportCoreStaffBomCommand";
    internal static string ExportDXFCommand => "#CommandStrings.ExportDXFCommand";
    internal static string ExportDigikeyBomCommand => "#CommandStrings.ExportDigikeyBomCommand";
    internal static string ExportExcelBomCommand => "#CommandStrings.ExportExcelBomCommand";
    internal static string ExportFrameCommand => "#CommandStrings.ExportFrameCommand";
    internal static string ExportMouserBomCommand => "#CommandStrings.ExportMouserBomCommand";
    internal static string ExportPinAnotationFileCommand => "#CommandStrings.ExportPinAnotationFileCommand";
    internal static class ExportPinAnotationFileCommandArgument
    {
        internal static string Ending => "#CommandStrings.ExportPinAnotationFileCommandArgument.Ending";
    }
    internal static string ExportRSBomCommand => "#CommandStrings.ExportRSBomCommand";
    internal static string ExportReferenceAnotationFileCommand => "#CommandStrings.ExportReferenceAnotationFileCommand";
    internal static class ExportReferenceAnotationFileCommandArgument
    {
        internal static string Ending => "#CommandStrings.ExportReferenceAnotationFileCommandArgument.Ending";
    }
    internal static string ExtractSelectedInstanceObjectsToMasterObjectsCommand => "#CommandStrings.ExtractSelectedInstanceObjectsToMasterObjectsCommand";
    internal static string ExtractSelectedLibrarysToFileCommand => "#CommandStrings.ExtractSelectedLibrarysToFileCommand";
    internal static class ExtractSelectedLibrarysToFileCommandArgument
    {
        internal static string Ending => "#CommandStrings.ExtractSelectedLibrarysToFileCommandArgument.Ending";
        /// <summary>
        /// As with the triangle arguments, only Title goes through the table, here under key 39974,
        /// and Ending keeps its mark.
        /// </summary>
        internal static string Title => StringTable.GetString(39974);
    }
    internal static string FileCompareCommand => "#CommandStrings.FileCompareCommand";
    internal static string FilterCommand => "#CommandStrings.FilterCommand";
    internal static string FitCommand => "#CommandStrings.FitCommand";
    internal static class FitCommandArgument
    {
        internal static string Ending => "#CommandStrings.FitCommandArgument.Ending";
        /// <summary>
        /// This TitleFitCommand is a mark. The same-named properties in FitPartsAllCommandArgument
        /// and FitPartsCommandArgument read the table under keys 40036 and 39965, so the three
        /// properties come from three different sources.
        /// </summary>
        internal static string TitleFitCommand => "#CommandStrings.FitCommandArgument.TitleFitCommand";
    }
    internal static string FitCommandInternalCommand(bool includeOrigin) => StringTable.GetString(39953);
    internal static string FitPartsAllCommand => "#CommandStrings.FitPartsAllCommand";
    internal static class FitPartsAllCommandArgument
    {
        internal static string Ending => "#CommandStrings.FitPartsAllCommandArgument.Ending";
        internal static string TitleFitCommand => StringTable.GetString(40036);
        internal static string TitleFitPartsAllCommand => "#CommandStrings.FitPartsAllCommandArgument.TitleFitPartsAllCommand";
    }
    internal static string FitPartsCommand => "#CommandStrings.FitPartsCommand";
    internal static class FitPartsCommandArgument
    {
        internal static string Ending => "#CommandStrings.FitPartsCommandArgument.Ending";
        internal static string TitleFitCommand => StringTable.GetString(39965);
        internal static string TitleFitPartsCommand => "#CommandStrings.FitPartsCommandArgument.TitleFitPartsCommand";
    }
    internal static string FixCreatingObjectsCommand => "#CommandStrings.FixCreatingObjectsCommand";
    /// <summary>
    /// This mark is separate from LocalizedMessages.SOLDAFEN_COMMAND_STRING: the class prefix
    /// differs, so the two texts never compare equal.
    /// </summary>
    internal static string SOLDAFENCommand => "#CommandStrings.SOLDAFENCommand";
}

/// <summary>
/// Some members here share one table key. Two members that read the same key give the same text, so
/// a caller comparing a command name against both cannot tell them apart.
/// </summary>
internal static class CommandIdentifier
{
    /// <summary>
    /// OverrideSaveAs, OverrideSaveAsWithLibraryExport and SaveAs all read key 58442 and so equal
    /// one another. The InASCII and Without variants are marks and differ from all three.
    /// </summary>
    internal static string OverrideSaveAs => StringTable.GetString(58442);
    internal static string OverrideSaveAsWithLibraryExport => StringTable.GetString(58442);
    internal static string OverrideSaveAsWithLibraryExportInASCII => "#CommandIdentifier.OverrideSaveAsWithLibraryExportInASCII";
    internal static string OverrideSaveAsWithoutLibraryExport => "#CommandIdentifier.OverrideSaveAsWithoutLibraryExport";
    internal static string RotateCreatingObjectsClockwiseIndividually => "#CommandIdentifier.RotateCreatingObjectsClockwiseIndividually";
    internal static string RotateCreatingObjectsIndividually => "#CommandIdentifier.RotateCreatingObjectsIndividually";
    internal static string RotateObject => "#CommandIdentifier.RotateObject";
    internal static string RotateSelectedObjectsAutoFitOff => "#CommandIdentifier.RotateSelectedObjectsAutoFitOff";
    internal static string RotateSelectedObjectsAutoFitOffIndividually => "#CommandIdentifier.RotateSelectedObjectsAutoFitOffIndividually";
    internal static string RotateSelectedObjectsAutoFitOffIndividuallyCommand => "#CommandIdentifier.RotateSelectedObjectsAutoFitOffIndividuallyCommand";
    internal static string RotateSelectedObjectsClockwiseAutoFitOff => "#CommandIdentifier.RotateSelectedObjectsClockwiseAutoFitOff";
    internal static string RotateSelectedObjectsClockwiseAutoFitOffIndividually => "#CommandIdentifier.RotateSelectedObjectsClockwiseAutoFitOffIndividually";
    internal static string RotateSelectedObjectsClockwiseCommand => "#CommandIdentifier.RotateSelectedObjectsClockwiseCommand";
    internal static string RotateSelectedObjectsClockwiseIndividually => "#CommandIdentifier.RotateSelectedObjectsClockwiseIndividually";
    internal static string RotateSelectedObjectsClockwiseIndividuallyCommand => "#CommandIdentifier.RotateSelectedObjectsClockwiseIndividuallyCommand";
    internal static string RotateSelectedObjectsCommand => "#CommandIdentifier.RotateSelectedObjectsCommand";
    internal static string RotateSelectedObjectsIndividually => "#CommandIdentifier.RotateSelectedObjectsIndividually";
    internal static string RuleCheck => "#CommandIdentifier.RuleCheck";
    internal static string Save => "#CommandIdentifier.Save";
    /// <summary>
    /// SaveAs reads the same key 58442 as the two OverrideSaveAs members above, so all three give
    /// the same text.
    /// </summary>
    internal static string SaveAs => StringTable.GetString(58442);
    internal static string SaveBMP => "#CommandIdentifier.SaveBMP";
    internal static string Search => "#CommandIdentifier.Search";
    internal static string SelectAllObjects => "#CommandIdentifier.SelectAllObjects";
    internal static string SelectAllSameNetObject => "#CommandIdentifier.SelectAllSameNetObject";
    internal static string SelectCommand => "#CommandIdentifier.SelectCommand";
    internal static string SelectCycle => "#CommandIdentifier.SelectCycle";
    internal static string SelectInverseCycle => "#CommandIdentifier.SelectInverseCycle";
    /// <summary>
    /// SelectObject and SelectObjectWithoutCheckingVisibility both read key 58614 and give equal
    /// texts. The InASCII variant below is a mark and differs from both.
    /// </summary>
    internal static string SelectObject => StringTable.GetString(58614);
    internal static string SelectObjectWithoutCheckingVisibility => StringTable.GetString(58614);
    internal static string SelectObjectWithoutCheckingVisibilityInASCII => "#CommandIdentifier.SelectObjectWithoutCheckingVisibilityInASCII";
    internal static string SelectSameAttribute => "#CommandIdentifier.SelectSameAttribute";
    internal static string SelectSameLibrary => "#CommandIdentifier.SelectSameLibrary";
    internal static string SelectSamePin => "#CommandIdentifier.SelectSamePin";
    internal static string SelectSpreadObjects => "#CommandIdentifier.SelectSpreadObjects";
}

/// <summary>
/// Every member here is a fixed mark built from the class name and the member name, so none of them
/// equals a same-named member of another class.
/// </summary>
internal static class SchematicStringDefines
{
    internal static string COMMAND_SET_SELECTED_OBJECTS_CHARACTER_HEIGHT => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_CHARACTER_HEIGHT";
    internal static string COMMAND_SET_SELECTED_OBJECTS_END_POINT => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_END_POINT";
    internal static string COMMAND_SET_SELECTED_OBJECTS_FILLED_COLOR => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FILLED_COLOR";
    internal static string COMMAND_SET_SELECTED_OBJECTS_FILLED_TYPE => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FILLED_TYPE";
    internal static string COMMAND_SET_SELECTED_OBJECTS_FONT => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FONT";
    internal static string COMMAND_SET_SELECTED_OBJECTS_GROUP => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_GROUP";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IMAGE_PATH => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IMAGE_PATH";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_CHECKED => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_CHECKED";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_CLOCKWISE => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_CLOCKWISE";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_HIDDEN_GATE_NUMBER => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_HIDDEN_GATE_NUMBER";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_MECANISM_ELEMENT => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_MECANISM_ELEMENT";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_NOMOUNT => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_NOMOUNT";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_NONECHECK_CONNECTION => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_NONECHECK_CONNECTION";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_OUTPUT_BOM => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_OUTPUT_BOM";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_UNANNOTATEREFERENCE => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_UNANNOTATEREFERENCE";
    internal static string COMMAND_SET_SELECTED_OBJECTS_IS_VARIATION_COMPONENT => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_VARIATION_COMPONENT";
    internal static string COMMAND_SET_SELECTED_OBJECTS_ITALIC => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_ITALIC";
    internal static string COMMAND_SET_SELECTED_OBJECTS_LAYER => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_LAYER";
    internal static string COMMAND_SET_SELECTED_OBJECTS_LINECOLOR => "#SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_LINECOLOR";
}

/// <summary>
/// Every member reads StringTable under its own key, and no two keys in this class repeat. Each
/// read calls StringTable.GetString again, because nothing is cached here.
/// </summary>
internal static class DetailCommandModeDefines
{
    internal static string EDITMODE_ENDPOINTCHANGE => StringTable.GetString(60020);
    internal static string EDITMODE_FILLEDCOLORCHANGE => StringTable.GetString(59977);
    internal static string EDITMODE_FILLEDTYPECHANGE => StringTable.GetString(60079);
    internal static string EDITMODE_FONTCHANGE => StringTable.GetString(60034);
    internal static string EDITMODE_GROUPCHANGE => StringTable.GetString(60059);
    internal static string EDITMODE_HEIGHTCHANGE => StringTable.GetString(60159);
    internal static string EDITMODE_IMAGEPATH => StringTable.GetString(60118);
    internal static string EDITMODE_ISCHECKEDCHANGE => StringTable.GetString(59690);
    internal static string EDITMODE_IS_CLOCKWISE => StringTable.GetString(59662);
    internal static string EDITMODE_IS_HIDDEN_GATE_NUMBER => StringTable.GetString(59756);
    internal static string EDITMODE_IS_MECANISM_ELEMENT => StringTable.GetString(59730);
    internal static string EDITMODE_IS_NOMOUNT => StringTable.GetString(59777);
    internal static string EDITMODE_IS_NONECHECK_CONNECTION => StringTable.GetString(59884);
    internal static string EDITMODE_IS_UNANNOTATEREFERENCE => StringTable.GetString(59453);
    internal static string EDITMODE_IS_VARIATION_COMPONENT => StringTable.GetString(59500);
    internal static string EDITMODE_ITALICCHANGE => StringTable.GetString(59484);
    internal static string EDITMODE_LAYERCHANGE => StringTable.GetString(59575);
    internal static string EDITMODE_LINECOLORCHANGE => StringTable.GetString(59535);
    internal static string EDITMODE_OUTPUT_BOM => StringTable.GetString(59860);
}

/// <summary>
/// Radian sits beside the command names but is built the same way: "#StaticStrings.Radian".
/// </summary>
internal static class StaticStrings
{
    internal static string CommandName_AddArc => "#StaticStrings.CommandName_AddArc";
    internal static string CommandName_OptimizeSignalWire => "#StaticStrings.CommandName_OptimizeSignalWire";
    internal static string CommandName_SetAutoRouterMode => "#StaticStrings.CommandName_SetAutoRouterMode";
    internal static string CommandName_SetFlexibleSignalWireMoveMode => "#StaticStrings.CommandName_SetFlexibleSignalWireMoveMode";
    internal static string CommandName_SetInputScale => "#StaticStrings.CommandName_SetInputScale";
    internal static string CommandName_SetLockSignalWireMoveMode => "#StaticStrings.CommandName_SetLockSignalWireMoveMode";
    internal static string CommandName_SetNetName => "#StaticStrings.CommandName_SetNetName";
    internal static string Radian => "#StaticStrings.Radian";
}

/// <summary>
/// The _SN suffix is part of each member name and is copied into the mark as it stands, for example
/// "#SchematicString.AddLabel_SN".
/// </summary>
internal static class SchematicString
{
    internal static string AddCircle_SN => "#SchematicString.AddCircle_SN";
    internal static string AddImage_SN => "#SchematicString.AddImage_SN";
    internal static string AddJunction_SN => "#SchematicString.AddJunction_SN";
    internal static string AddLabel_SN => "#SchematicString.AddLabel_SN";
}

/// <summary>
/// These marks are independent of the CommandStrings and ProgramString ones with similar names. For
/// example, IMPORT_DXF_COMMAND_STRING never equals any ProgramString.ImportDXFCommand entry.
/// </summary>
internal static class LocalizedMessages
{
    internal static string EXTRACT_FRAME_COMMAND_STRING => "#LocalizedMessages.EXTRACT_FRAME_COMMAND_STRING";
    internal static string EXTRACT_SELECTED_LIBRARYS_COMMAND_STRING => "#LocalizedMessages.EXTRACT_SELECTED_LIBRARYS_COMMAND_STRING";
    internal static string FIX_CREATING_OBJECTS_COMMAND_STRING => "#LocalizedMessages.FIX_CREATING_OBJECTS_COMMAND_STRING";
    internal static string IMPORT_DXF_COMMAND_STRING => "#LocalizedMessages.IMPORT_DXF_COMMAND_STRING";
    internal static string KEY_DOWN_COMMAND_STRING => "#LocalizedMessages.KEY_DOWN_COMMAND_STRING";
    internal static string KEY_UP_COMMAND_STRING => "#LocalizedMessages.KEY_UP_COMMAND_STRING";
    internal static string SOLDAFEN_COMMAND_STRING => "#LocalizedMessages.SOLDAFEN_COMMAND_STRING";
    internal static string SOLDAFEN_RESULT_DIALOG_TITLE => "#LocalizedMessages.SOLDAFEN_RESULT_DIALOG_TITLE";
}

/// <summary>
/// The _WITH_ID and WITHID members get their own marks, so each command with an id is kept apart
/// from the same command without one.
/// </summary>
internal static class ApplicationTexts
{
    internal static string SC_CommandPalette_ADD_CONNECTORPIN_WITH_ID => "#ApplicationTexts.SC_CommandPalette_ADD_CONNECTORPIN_WITH_ID";
    internal static string SC_CommandPalette_ADD_NOTE => "#ApplicationTexts.SC_CommandPalette_ADD_NOTE";
    internal static string SC_CommandPalette_ADD_NOTEWITHID => "#ApplicationTexts.SC_CommandPalette_ADD_NOTEWITHID";
    internal static string SC_CommandPalette_ADD_PIN => "#ApplicationTexts.SC_CommandPalette_ADD_PIN";
    internal static string SC_CommandPalette_ADD_PINWITHID => "#ApplicationTexts.SC_CommandPalette_ADD_PINWITHID";
    internal static string SC_CommandPalette_FREE_LINE_TITLE => "#ApplicationTexts.SC_CommandPalette_FREE_LINE_TITLE";
    internal static string SC_CommandPalette_FREE_LINE_TITLE_WITH_ID => "#ApplicationTexts.SC_CommandPalette_FREE_LINE_TITLE_WITH_ID";
}

/// <summary>
/// The numeric suffixes such as _047 belong to the names and are copied into the marks unchanged,
/// which keeps otherwise similar entries distinct.
/// </summary>
internal static class Strings
{
    internal static string CSOperationsFunctionalLeftDown_JumpToLCADsByNumberLeftDown_047 => "#Strings.CSOperationsFunctionalLeftDown_JumpToLCADsByNumberLeftDown_047";
    internal static string CSOperationsFunctionalLeftUp_JumpToLCADsByNumberUp_048 => "#Strings.CSOperationsFunctionalLeftUp_JumpToLCADsByNumberUp_048";
    internal static string CSOperationsFunctionalMiddelMove_CoordinatesDefaultAdjustDragDown_035 => "#Strings.CSOperationsFunctionalMiddelMove_CoordinatesDefaultAdjustDragDown_035";
    internal static string CSOperationsFunctionalMiddelMove_CoordinatesDefaultAdjustDragUp_036 => "#Strings.CSOperationsFunctionalMiddelMove_CoordinatesDefaultAdjustDragUp_036";
    internal static string CSOperationsFunctionalOtherMove_HorizontalMove_017 => "#Strings.CSOperationsFunctionalOtherMove_HorizontalMove_017";
    internal static string CSOperationsFunctionalOtherMove_VerticalMove_018 => "#Strings.CSOperationsFunctionalOtherMove_VerticalMove_018";
}

/// <summary>
/// All five members are plain marks with the class name as prefix, for example
/// "#SchematicCommandResource.REFERENCE".
/// </summary>
internal static class SchematicCommandResource
{
    internal static string ADDRESS => "#SchematicCommandResource.ADDRESS";
    internal static string COMMENT => "#SchematicCommandResource.COMMENT";
    internal static string DIFFERENCE_AFTER_SHEET => "#SchematicCommandResource.DIFFERENCE_AFTER_SHEET";
    internal static string DIFFERENCE_BEFORE_SHEET => "#SchematicCommandResource.DIFFERENCE_BEFORE_SHEET";
    internal static string REFERENCE => "#SchematicCommandResource.REFERENCE";
}

/// <summary>
/// The lower-case member names are copied as they stand, so the mark reads
/// "#CommandNameLocalize.commandName_addSymbol".
/// </summary>
internal static class CommandNameLocalize
{
    internal static string commandName_addPortPin => "#CommandNameLocalize.commandName_addPortPin";
    internal static string commandName_addPowerPin => "#CommandNameLocalize.commandName_addPowerPin";
    internal static string commandName_addSymbol => "#CommandNameLocalize.commandName_addSymbol";
}

/// <summary>
/// Each member yields "#CommandConst." followed by its name, for example
/// "#CommandConst.SetWidthSchematics".
/// </summary>
internal static class CommandConst
{
    internal static string SetThicknessSchematics => "#CommandConst.SetThicknessSchematics";
    internal static string SetUnderlineSchematics => "#CommandConst.SetUnderlineSchematics";
    internal static string SetVisibleSchematics => "#CommandConst.SetVisibleSchematics";
    internal static string SetWidthSchematics => "#CommandConst.SetWidthSchematics";
}

/// <summary>
/// These marks carry the Cmd suffix of their names, for example "#ResourceText.CreatePortCmd".
/// </summary>
internal static class ResourceText
{
    internal static string CreateNewElementCmd => "#ResourceText.CreateNewElementCmd";
    internal static string CreatePolygonCmd => "#ResourceText.CreatePolygonCmd";
    internal static string CreatePortCmd => "#ResourceText.CreatePortCmd";
    internal static string CreatePowerPinCmd => "#ResourceText.CreatePowerPinCmd";
}

/// <summary>
/// Fit here gives "#Words.Fit", which differs from every Fit-related member of CommandStrings
/// because the class prefix differs.
/// </summary>
internal static class Words
{
    internal static string DesignRuleCreatingLine => "#Words.DesignRuleCreatingLine";
    internal static string Fit => "#Words.Fit";
}

/// <summary>
/// The member names are used as they stand. Each mark is the class name plus that name, for example
/// "#Languages.LC046031".
/// </summary>
internal static class Languages
{
    internal static string LC046031 => "#Languages.LC046031";
    internal static string LC046137 => "#Languages.LC046137";
    internal static string LC046139 => "#Languages.LC046139";
    internal static string LC046160 => "#Languages.LC046160";
    internal static string LC046163 => "#Languages.LC046163";
    internal static string LC046242 => "#Languages.LC046242";
    internal static string LC046273 => "#Languages.LC046273";
    internal static string LC046288 => "#Languages.LC046288";
}

/// <summary>
/// Message, Text and Title each give their own mark under the ZFDefinition prefix.
/// </summary>
internal static class ZFDefinition
{
    internal static string Message => "#ZFDefinition.Message";
    internal static string Text => "#ZFDefinition.Text";
    internal static string Title => "#ZFDefinition.Title";
}

internal static class StringMarks
{
    /// <summary>
    /// Returns count marks of the form "#name.index". For example, Of("ProgramString.FRCCommand",
    /// 2) gives "#ProgramString.FRCCommand.0" and "#ProgramString.FRCCommand.1". A count of 0 gives
    /// an empty array, and a negative count makes the array creation throw OverflowException.
    /// </summary>
    internal static string[] Of(string name, int count)
    {
        // A new array is made on each call, so two fields built by separate calls never share
        // storage, and writing into one leaves the other unchanged.
        var marks = new string[count];
        for (int i = 0; i < count; i++)
            marks[i] = "#" + name + "." + i.ToString(System.Globalization.CultureInfo.InvariantCulture);
        return marks;
    }
}

internal static class LanguageUtility
{
    /// <summary>
    /// Returns the key unchanged, so a mark passed through it comes back as is. For example,
    /// Translation("#Words.Fit") returns "#Words.Fit".
    /// </summary>
    internal static string Translation(string key) => key;
}

internal static class Internationalization
{
    /// <summary>
    /// The single-argument form is an identity as well: a null key comes back as null.
    /// </summary>
    internal static string Translate(string key) => key;

    /// <summary>A text of the named resource table, answered through LM by its key (decodes nothing).</summary>
    internal static string Translate(string table, string key) => System.LM.GetResource(key);
}

// The log line builder the move command names (JP.Find.RJust(length, head, foot) for the off-alignment log): the three
// texts in their order, one space apart.
internal static class JP
{
    internal static class Find
    {
        /// <summary>
        /// Joins the parts with one space each. For example, RJust("12", "a", "b") gives "12 a b",
        /// and no parts at all give an empty string. string.Join treats null elements as empty, but
        /// a null params array throws ArgumentNullException.
        /// </summary>
        internal static string RJust(params string[] parts) => string.Join(" ", parts);
    }
}

internal static class StaticVariables
{
    internal static class StaticDefs
    {
        internal static class SchematicDef
        {
            /// <summary>
            /// These marks leave out the StaticDefs level and read "#StaticVariables.SchematicDef."
            /// plus the member name. They are still distinct, because each member name differs.
            /// </summary>
            internal static string OperationCommandMoveObject => "#StaticVariables.SchematicDef.OperationCommandMoveObject";
            internal static string OperationCommandSetRadius => "#StaticVariables.SchematicDef.OperationCommandSetRadius";
            internal static string OperationCommandSetSelectedObjectsAlign => "#StaticVariables.SchematicDef.OperationCommandSetSelectedObjectsAlign";
            internal static string OperationCommandSetSelectedObjectsAngle => "#StaticVariables.SchematicDef.OperationCommandSetSelectedObjectsAngle";
            internal static string OperationCommandSetSelectedObjectsAttribute => "#StaticVariables.SchematicDef.OperationCommandSetSelectedObjectsAttribute";
            // The degree key of UnitConverterD.SomeUnit2Du (its own plain text), not a table text.
            internal static string UnitDeg => "deg";
        }
    }
}

/// <summary>
/// Each of these six classes has one Text property, whose mark carries its own class name, so the
/// six Text values never equal one another.
/// </summary>
internal static class ZDDefinition { internal static string Text => "#ZDDefinition.Text"; }
internal static class ZEDefinition { internal static string Text => "#ZEDefinition.Text"; }
internal static class ZGDefinition { internal static string Text => "#ZGDefinition.Text"; }
internal static class ZHDefinition { internal static string Text => "#ZHDefinition.Text"; }
internal static class ZIDefinition { internal static string Text => "#ZIDefinition.Text"; }
internal static class ZJDefinition { internal static string Text => "#ZJDefinition.Text"; }

/// <summary>
/// Each setter name gets its own mark under the TextResources prefix, for example
/// "#TextResources.SetFont".
/// </summary>
internal static class TextResources
{
    internal static string SetFilledType => "#TextResources.SetFilledType";
    internal static string SetFont => "#TextResources.SetFont";
    internal static string SetHeight => "#TextResources.SetHeight";
    internal static string SetImagePath => "#TextResources.SetImagePath";
    internal static string SetItalic => "#TextResources.SetItalic";
    internal static string SetLineColor => "#TextResources.SetLineColor";
    internal static string SetLineType => "#TextResources.SetLineType";
}

/// <summary>
/// Undo and UndoRan, like RedoRan, are separate marks, so a name that is a prefix of another never
/// makes their texts collide.
/// </summary>
internal static class Constant
{
    internal static string Project => "#Constant.Project";
    internal static string RedoRan => "#Constant.RedoRan";
    internal static string SectionPath => "#Constant.SectionPath";
    internal static string TransferPCBDirection => "#Constant.TransferPCBDirection";
    internal static string TxtFileURL => "#Constant.TxtFileURL";
    internal static string Undo => "#Constant.Undo";
    internal static string UndoRan => "#Constant.UndoRan";
}

/// <summary>
/// Language here and Languages above are different classes, and their marks start with different
/// prefixes.
/// </summary>
internal static class Language
{
    internal static string DefaultReferenceText => "#Language.DefaultReferenceText";
}

// The command-name table the pointer commands return from ToString() as Commands.Schematic_Command_... (the files name it
// through `using Commands = SchematicCommandTable;`, as another class of Renrano.Utility holds the name Commands).
internal static class SchematicCommandTable
{
    /// <summary>
    /// These marks start with "#Commands." rather than the class name, so the text matches the
    /// alias name the callers use.
    /// </summary>
    internal static string Schematic_Command_AddPinPointWithID => "#Commands.Schematic_Command_AddPinPointWithID";
    internal static string Schematic_Command_AddPointToPolygon => "#Commands.Schematic_Command_AddPointToPolygon";
    internal static string Schematic_Command_Cancel => "#Commands.Schematic_Command_Cancel";
    internal static string Schematic_Command_MouseWheel => "#Commands.Schematic_Command_MouseWheel";
    internal static string Schematic_Command_Resize => "#Commands.Schematic_Command_Resize";
}

/// <summary>
/// Both members are plain marks under the CommandLineConverter prefix.
/// </summary>
internal static class CommandLineConverter
{
    internal static string AssemblePartsFromBlock => "#CommandLineConverter.AssemblePartsFromBlock";
    internal static string RemoveAttribute => "#CommandLineConverter.RemoveAttribute";
}

internal static class DetailCommandString
{
    /// <summary>
    /// This is a single mark, "#DetailCommandString.ReplaceSelectedLibrarys", with the spelling of
    /// the member name kept.
    /// </summary>
    internal static string ReplaceSelectedLibrarys => "#DetailCommandString.ReplaceSelectedLibrarys";
}

internal static class SettingString
{
    /// <summary>
    /// This is a single mark under the SettingString prefix.
    /// </summary>
    internal static string LibraryIOMode => "#SettingString.LibraryIOMode";
}

internal static class ProductInfo
{
    /// <summary>
    /// This is a single mark under the ProductInfo prefix.
    /// </summary>
    internal static string DLL_Name => "#ProductInfo.DLL_Name";
}

// The unit the parallel pitch is given in (CUnit.Millimeter): the millimetre kind of UnitType.
internal static class CUnit
{
    /// <summary>
    /// Each read returns the same enum value. Because an enum is a value type, callers always get a
    /// copy and cannot change what this property gives.
    /// </summary>
    internal static Renrano.Type.UnitType Millimeter => Renrano.Type.UnitType.mm;
}

internal static class LanguageMessage
{
    /// <summary>
    /// Passes the fixed key "ApproveLatestSchematic" to LM.GetResource on every read, and nothing
    /// here keeps the result.
    /// </summary>
    internal static string ApproveLatestSchematic => System.LM.GetResource("ApproveLatestSchematic");
}

// The command name the net junction command builds its split command with (CommandType.DeleteObject). It sends it with
// the wire's id and the junction point, then the tail from that point to the old end, as BusWireOptimizer's
// SplitSignalWiresAtPoints splits a wire: the command that takes those parameters is the end-point setter
// (SetEndPointCommand, registered under 61216; DeleteObjectCommand takes (id) or (id, bool, bool)).
internal static class CommandType
{
    /// <summary>
    /// The getter calls StringTable.gby(61216) again on each read rather than storing the result.
    /// </summary>
    internal static string DeleteObject => StringTable.gby(61216);
}

/// <summary>
/// Builds the text of a command line, as the command strings of SchematicCommands are written: the name, then the
/// parameters escaped by CommandAnalyzer.Escape in parentheses ("Name(1,2,3)").
/// </summary>
internal sealed class CommandBuilder
{
    /// <summary>
    /// The name is stored as given and not checked. If it is null, the concatenation in ToString
    /// treats it as empty and the text starts with "(".
    /// </summary>
    private readonly string _name;
    /// <summary>
    /// The list only grows, because nothing removes from it. Each ToString therefore reflects every
    /// parameter added so far, in the order it was added.
    /// </summary>
    private readonly System.Collections.Generic.List<object> _parameters = new System.Collections.Generic.List<object>();

    /// <summary>
    /// A builder starts with no parameters, so ToString right after construction passes an empty
    /// array to Escape.
    /// </summary>
    public CommandBuilder(string name)
    {
        _name = name;
    }

    /// <summary>
    /// Appends in call order, so AddParam(1, 2) followed by AddParam(3) leaves the list as [1, 2,
    /// 3]. AddParam() adds nothing, and AddParam((object)null) adds one null element. A null array
    /// passed directly makes AddRange throw ArgumentNullException.
    /// </summary>
    public void AddParam(params object[] parameters)
    {
        _parameters.AddRange(parameters);
    }

    /// <summary>
    /// ToArray copies the list into a new array on every call, so Escape sees a snapshot and later
    /// AddParam calls do not touch it. With the name "Move" and parameters [1, 2, 3], the result is
    /// "Move(" plus Escape's text plus ")".
    /// </summary>
    public override string ToString() => _name + "(" + Renrano.Utility.Command.CommandAnalyzer.Escape(_parameters.ToArray()) + ")";
}
