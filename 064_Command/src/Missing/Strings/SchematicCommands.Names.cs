// The command names that the property commands of SchematicCommands (SchematicCommands.SetSelectedObjectsTextToSetSwapCommands.cs) record and ask the
// resolver for (SchematicSet...Command, Set...CommandBase); their texts are not in the first commit. Decodes nothing:
// each answers a fixed mark made of its own name, as Strings/CommandNameTables.cs does.
namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands
    {
        /// <summary>
        /// Every value is "#SchematicCommands." followed by the constant's own name. Each string is
        /// therefore distinct, and a recorded value shows which constant produced it. The block
        /// runs alphabetically from StartPoint to Width for the selected-object names.
        /// </summary>
        internal const string SchematicSetSelectedObjectsStartPointCommand = "#SchematicCommands.SchematicSetSelectedObjectsStartPointCommand";
        internal const string SchematicSetSelectedObjectsTextColorCommand = "#SchematicCommands.SchematicSetSelectedObjectsTextColorCommand";
        internal const string SchematicSetSelectedObjectsTextCommand = "#SchematicCommands.SchematicSetSelectedObjectsTextCommand";
        internal const string SchematicSetSelectedObjectsTextSizeCommand = "#SchematicCommands.SchematicSetSelectedObjectsTextSizeCommand";
        internal const string SchematicSetSelectedObjectsThicknessCommand = "#SchematicCommands.SchematicSetSelectedObjectsThicknessCommand";
        /// <summary>
        /// Title sits between Thickness and Underline only because the list is alphabetical.
        /// Nothing in these values depends on the order in which they are declared.
        /// </summary>
        internal const string SchematicSetSelectedObjectsTitleCommand = "#SchematicCommands.SchematicSetSelectedObjectsTitleCommand";
        internal const string SchematicSetSelectedObjectsUnderlineCommand = "#SchematicCommands.SchematicSetSelectedObjectsUnderlineCommand";
        internal const string SchematicSetSelectedObjectsUseBottomFootprintCommand = "#SchematicCommands.SchematicSetSelectedObjectsUseBottomFootprintCommand";
        internal const string SchematicSetSelectedObjectsVisibleCommand = "#SchematicCommands.SchematicSetSelectedObjectsVisibleCommand";
        internal const string SchematicSetSelectedObjectsWidthCommand = "#SchematicCommands.SchematicSetSelectedObjectsWidthCommand";
        /// <summary>
        /// From here on, the SchematicSet names drop the SelectedObjects part: Snap, StartAngle,
        /// StartPoint, Strikeout, SwapDuplicateReference and SymbolHasAttribute. StartPoint
        /// therefore appears twice in this block, with and without SelectedObjects, under two
        /// different values.
        /// </summary>
        internal const string SchematicSetSnapCommand = "#SchematicCommands.SchematicSetSnapCommand";
        internal const string SchematicSetStartAngleCommand = "#SchematicCommands.SchematicSetStartAngleCommand";
        internal const string SchematicSetStartPointCommand = "#SchematicCommands.SchematicSetStartPointCommand";
        internal const string SchematicSetStrikeoutCommand = "#SchematicCommands.SchematicSetStrikeoutCommand";
        /// <summary>
        /// SwapDuplicateReference is written out whole in its value like every other entry. None of
        /// these strings is built or shortened at runtime.
        /// </summary>
        internal const string SchematicSetSwapDuplicateReferenceCommand = "#SchematicCommands.SchematicSetSwapDuplicateReferenceCommand";
        internal const string SchematicSetSymbolHasAttributeCommand = "#SchematicCommands.SchematicSetSymbolHasAttributeCommand";
        /// <summary>
        /// The CommandBase block repeats the suffixes of the SchematicSet block one for one. Each
        /// name drops the leading Schematic and ends in CommandBase instead of Command, so every
        /// SchematicSet name above has a partner here with a different value.
        /// </summary>
        internal const string SetSelectedObjectsStartPointCommandBase = "#SchematicCommands.SetSelectedObjectsStartPointCommandBase";
        internal const string SetSelectedObjectsTextColorCommandBase = "#SchematicCommands.SetSelectedObjectsTextColorCommandBase";
        internal const string SetSelectedObjectsTextCommandBase = "#SchematicCommands.SetSelectedObjectsTextCommandBase";
        internal const string SetSelectedObjectsTextSizeCommandBase = "#SchematicCommands.SetSelectedObjectsTextSizeCommandBase";
        internal const string SetSelectedObjectsThicknessCommandBase = "#SchematicCommands.SetSelectedObjectsThicknessCommandBase";
        internal const string SetSelectedObjectsTitleCommandBase = "#SchematicCommands.SetSelectedObjectsTitleCommandBase";
        internal const string SetSelectedObjectsUnderlineCommandBase = "#SchematicCommands.SetSelectedObjectsUnderlineCommandBase";
        internal const string SetSelectedObjectsUseBottomFootprintCommandBase = "#SchematicCommands.SetSelectedObjectsUseBottomFootprintCommandBase";
        internal const string SetSelectedObjectsVisibleCommandBase = "#SchematicCommands.SetSelectedObjectsVisibleCommandBase";
        internal const string SetSelectedObjectsWidthCommandBase = "#SchematicCommands.SetSelectedObjectsWidthCommandBase";
        /// <summary>
        /// These are const fields, so their text is copied into each place that reads them when it
        /// is compiled. A changed value reaches a reader only when that reader is rebuilt, and two
        /// constants given the same text could no longer be told apart by value.
        /// </summary>
        internal const string SetSnapCommandBase = "#SchematicCommands.SetSnapCommandBase";
        internal const string SetStartAngleCommandBase = "#SchematicCommands.SetStartAngleCommandBase";
        internal const string SetStartPointCommandBase = "#SchematicCommands.SetStartPointCommandBase";
        internal const string SetStrikeoutCommandBase = "#SchematicCommands.SetStrikeoutCommandBase";
        internal const string SetSwapDuplicateReferenceCommandBase = "#SchematicCommands.SetSwapDuplicateReferenceCommandBase";
        /// <summary>
        /// SymbolHasAttribute is last in both blocks. Each block holds sixteen entries, and the two
        /// line up entry for entry.
        /// </summary>
        internal const string SetSymbolHasAttributeCommandBase = "#SchematicCommands.SetSymbolHasAttributeCommandBase";
    }
}
