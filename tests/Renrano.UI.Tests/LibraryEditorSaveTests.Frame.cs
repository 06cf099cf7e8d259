/*
 * Tests a sheet's drawing frame from end to end. StoreFrame draws a rectangle and attribute texts
 * in the frame editor and saves them as a frames part; AnswerFrame makes the faked select-parts
 * dialog return that part and the merge dialog offer nothing; the sheet's SetFrame command then
 * loads the frame. The frame must be stored and AnswerFrame registered before SetFrame runs. The
 * tests then read the frame's texts after RefreshSheetNumber, the sheet address of a point, the
 * grid and snap settings, a frame set on several sheets at once, and a project attribute shared
 * between sheets.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A sheet's page: a frame drawn and stored through the frame editor, chosen for a sheet through the sheet's set-frame
    /// command (the select-parts and frame attribute merge dialogs faked), its attribute texts filled by the project's
    /// refresh-sheet-number command.
    /// </summary>
    public partial class LibraryEditorSaveTests
    {
        /// <summary>
        /// These are the four attribute names a default frame carries, in the order in which Texts
        /// returns their contents.
        /// </summary>
        private static readonly string[] FrameTexts =
        {
            DefinitionedAttribute.Frame_SheetName.ToString(), DefinitionedAttribute.Frame_SheetNo.ToString(),
            DefinitionedAttribute.Frame_MaxSheetNo.ToString(), DefinitionedAttribute.Frame_ProjectName.ToString(),
        };

        /// <summary>
        /// A frame of the given size with the attribute texts given (attribute, text, x, y), else the frame texts, drawn in
        /// the frame editor and saved as a new part.
        /// </summary>
        private Data.Web.PartsBase StoreFrame(string name, long width, long height, params (string, string, long, long)[] texts)
        {
            // The third argument builds the part that is saved from the editor: a Frame holding a
            // clone of everything drawn, plus the editor's setting models.
            var core = NewEditor(EditType.Frame, Parts.Header.SubTypes.frames, c =>
            {
                var frame = new Frame();
                frame.InnerObjects.AddRange(c.DataManager.Clone().Objects.Objects);
                frame.SettingModels = ((ISettingModelsProvider)c).SettingModels;
                return frame;
            });
            var commands = core.CommandManager.Commands;
            // The outline is a rectangle from the origin to (width, height) with ID 201, so the
            // attribute texts can take IDs from 202 onward without clashing.
            commands.AddRectangleWithID.Exucecute(201, LineType.Solid, FilledType.Null, 0xFF0000u, 0u, 2000, 0, 0, width, height);
            if (texts.Length == 0)
                texts = FrameTexts.Select((a, i) => (a, "", width - 100000, 10000L + 10000 * i)).ToArray();
            for (int i = 0; i < texts.Length; i++)
                commands.AddAttributeTextWithID.Exucecute(202 + i, texts[i].Item1, texts[i].Item2, "Arial", 1000, 0u, false, false, false, false, true, texts[i].Item3, texts[i].Item4, 0, Align.LeftBottom);
            // The save answer is set up before SaveAs runs, and the header it returns is what
            // callers hand to AnswerFrame.
            var header = AnswerSaveParts(Parts.Header.SubTypes.frames, name);
            commands.SaveAs.Exucecute();
            return header;
        }

        /// <summary>The select-parts dialog answering the frame; the merge dialog with nothing of the sheet's to merge.</summary>
        private void AnswerFrame(Data.Web.PartsBase frame)
        {
            // DefaultValue.Mock makes members that are not set up here return mocks instead of
            // empty defaults.
            var select = new Mock<ISelectPartsDialog> { DefaultValue = DefaultValue.Mock };
            select.Setup(d => d.ShowDialog()).Returns(true);
            select.SetupGet(d => d.ObjectHeader).Returns(frame);
            _dialogs.Setup(f => f.CreateSelectPartsDialog(EditType.Frame)).Returns(select.Object);
            var merge = new Mock<IFrameAttributeMargeDialog>();
            merge.SetupGet(d => d.AttributeNameList).Returns(new List<string>());
            merge.SetupGet(d => d.AttributeList).Returns(new Dictionary<string, List<AttributeText>>());
            merge.SetupGet(d => d.ExtendAttributeList).Returns(new Dictionary<string, List<AttributeText>>());
            merge.SetupGet(d => d.Nodes).Returns(new ObservableCollection<IFrameAttributeMargeNode>());
            _dialogs.Setup(f => f.CreateFrameAttributeMargeDialog()).Returns(merge.Object);
        }

        /// <summary>
        /// Single fails if a sheet's frame lacks one of these texts or holds it twice.
        /// </summary>
        private static string[] Texts(IDataCore sheet)
            => FrameTexts.Select(a => sheet.DataManager.Objects.Frame.GetInnerAttributeTexts().Single(t => t.SharedAttribute == a).Content).ToArray();

        [Fact]
        public void AFrameChosenForASheetShowsTheSheetAndProjectValuesAfterARenameAndASecondSheet()
        {
            var frame = StoreFrame("A4", 2970000, 2100000);
            var sheet = NewSheet(out var manager);
            AnswerFrame(frame);

            sheet.CommandManager.Commands.SetFrame.Exucecute();
            Assert.Equal(2970000, sheet.DataManager.Objects.Frame.ParperW);
            Assert.True(manager.Commands.RefreshSheetNumber.Exucecute());
            // After the refresh, the lone sheet reads Sheet, 1, 1 and Proj, in FrameTexts order.
            Assert.Equal(new[] { "Sheet", "1", "1", "Proj" }, Texts(sheet));

            manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Rename("Power");
            // The second sheet is added with the stored frame as the project's default frame, so
            // it carries the same four texts.
            manager.ProjectEnvironment.DefaultFramePath = frame.Path;
            Assert.True(manager.Commands.AddSheetAsDefaultName.Exucecute());
            Assert.True(manager.Commands.RefreshSheetNumber.Exucecute());

            var second = (IDataCore)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Last().Core;
            // The rename shows on the first sheet and its sheet count rises to 2, while the second
            // sheet takes number 2 under its own document name.
            Assert.Equal(new[] { "Power", "1", "2", "Proj" }, Texts(sheet));
            Assert.Equal(new[] { second.DocumentName, "2", "2", "Proj" }, Texts(second));
        }

        [Fact]
        public void ThePlaceOfAPartOnASheetIsNamedByItsFramesRowAndColumnNumbers()
        {
            // Row numbers A and B down the left edge, column numbers 1 and 2 along the bottom, as the attribute tool names them.
            var row = DefinitionedAttribute.Frame_RowNumber.ToString();
            var column = DefinitionedAttribute.Frame_ColumnNumber.ToString();
            var frame = StoreFrame("Zoned", 4000000, 2000000, (row, "A", 50000, 1500000), (row, "B", 50000, 500000), (column, "1", 1000000, 50000), (column, "2", 3000000, 50000));
            var sheet = NewSheet(out _);
            AnswerFrame(frame);
            sheet.CommandManager.Commands.SetFrame.Exucecute();

            // Each point sits beside one row text and one column text: (2900000, 600000) is near
            // column 2 at x 3000000 and row B at y 500000, giving B2. Likewise (900000, 1400000)
            // is near column 1 and row A, giving A1, with the row letter first.
            Assert.Equal("B2", ((IProvidableSearchDestSheet)sheet).GetSheetAddress(new System.Drawing.PointL(2900000, 600000)));
            Assert.Equal("A1", ((IProvidableSearchDestSheet)sheet).GetSheetAddress(new System.Drawing.PointL(900000, 1400000)));
        }

        [Fact]
        public void TheSheetsGridAndSnapCommandsSetWhereTheLineToolsClicksLand()
        {
            var sheet = NewSheet(out _);
            var commands = sheet.CommandManager.Commands;
            sheet.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_LINE).SharedLineType = LineType.Solid;

            // The grid pitch is 400000, so with a snap divisor of 2 the expected SnapStep is
            // 200000.
            commands.SetGrid.Exucecute(400000);
            commands.SetSnap.Exucecute(2);        // a divisor: half the grid
            commands.SetVisibleSnap.Exucecute(true);
            commands.SetVisibleGrid.Exucecute(false);
            Assert.Equal((400000L, 200000L, true, false), (sheet.SchematicEnvironment.Grid, sheet.SchematicEnvironment.SnapStep, sheet.SchematicEnvironment.SnapEnabled, sheet.SchematicEnvironment.GridEnabled));

            // Clicks at (109, 491) and (331, 491) pixels: 1,090,000 and 3,310,000 across, 1,090,000 up.
            commands.Line.Exucecute();
            commands.MouseMove.Exucecute(109, 491);
            commands.LeftMouseDown.Exucecute(109, 491);
            commands.MouseMove.Exucecute(331, 491);
            commands.LeftMouseDown.Exucecute(331, 491);
            // The double click ends the line, leaving exactly one Line made from the two clicks.
            commands.DoubleClick.Exucecute();

            var line = Assert.Single(sheet.DataManager.Objects.GetObjects<Line>());
            // Both clicks snap to the nearest multiple of 200000: 1090000 becomes 1000000 across
            // and up, and 3310000 becomes 3400000. The 400000 grid would have given 1200000 and
            // 3200000 instead.
            Assert.Equal((1000000L, 1000000L, 3400000L, 1000000L), (line.StartX, line.StartY, line.EndX, line.EndY));
        }

        [Fact]
        public void AFrameChosenOnOneSheetIsSetOnTheOtherSheetsPicked()
        {
            var frame = StoreFrame("A3", 4200000, 2970000);
            var sheet = NewSheet(out var manager);
            Assert.True(manager.Commands.AddSheetAsDefaultName.Exucecute());
            var second = (IDataCore)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Last().Core;
            AnswerFrame(frame);
            var pick = new Mock<ISchematicSheetSelectionDialog>();
            pick.Setup(d => d.ShowDialog()).Returns(true);
            // The sheet picker, created for this manager and sheet, returns the second sheet, so
            // SetFrame applies the frame there as well.
            pick.Setup(d => d.SelectedDataCores()).Returns(new[] { second });
            _dialogs.Setup(f => f.CreateSchematicSheetSelectionDialog(manager, sheet)).Returns(pick.Object);

            sheet.CommandManager.Commands.SetFrame.Exucecute();

            Assert.Equal(4200000, sheet.DataManager.Objects.Frame.ParperW);
            Assert.Equal(4200000, second.DataManager.Objects.Frame?.ParperW);
        }

        [Fact]
        public void AProjectRevisionEditedInOneSheetsFrameShowsInEverySheetsFrame()
        {
            // A project attribute of the frame (its Project_ prefix), on two sheets: the second takes the default frame.
            var revision = DefinitionedAttributePrefixs.Project_ + "Revision";
            var frame = StoreFrame("Rev", 2970000, 2100000, (revision, "A", 2000000, 10000));
            var sheet = NewSheet(out var manager);
            AnswerFrame(frame);
            sheet.CommandManager.Commands.SetFrame.Exucecute();
            manager.ProjectEnvironment.DefaultFramePath = frame.Path;
            Assert.True(manager.Commands.AddSheetAsDefaultName.Exucecute());
            var second = (IDataCore)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Last().Core;
            AttributeText Revision(IDataCore s) => s.DataManager.Objects.Frame.GetInnerAttributeTexts().Single(t => t.SharedAttribute == revision);

            // SetText edits the revision only in the first sheet's frame; the assert needs the
            // same B in the second sheet's frame, which that sheet took as the default.
            sheet.CommandManager.Commands.SetText.Exucecute(Revision(sheet).ID, "B");

            Assert.Equal(("B", "B"), (Revision(sheet).Content, Revision(second).Content));
        }
    }
}
