using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Command.MainFrame;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Xunit;
using SearchResult = Renrano.Command.Project.DetailCommand.SearchResult;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Finding on the sheet and board of the transfer (R1, R2 and N1 on both): the search dialog's find (063 Search over
    /// the sheets and boards it is given), the sheet's cross-probe, and the pan each then asks the main window for, which
    /// the window sends to its command manager (061's OpenDocumentOperation) as a script. The window and the documents are
    /// fakes of their contracts (screens); the window hands its pan on as the real one does, with the main header's
    /// [MRU] mark its hidden name carries.
    /// </summary>
    public partial class SheetToBoardTests
    {
        private readonly Mock<ISchDrawingDocument> _sheetView = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
        private readonly Mock<IPCBDrawingDocument> _boardView = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };

        /// <summary>The board transferred and both documents open, the main window answering its project and pans.</summary>
        private IDataCore OpenForFinding()
        {
            Transfer(true);
            _board.TempDataManager.SelectedObjects.Clear();
            // The drawing settings are made without their constructors (they read the Windows registry).
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var sheet = _manager.Sheets.Single();
            var window = Mock.Get(_manager.ParentWindow);
            var main = new MainFrameCommandManager(window.Object);
            var pan = new Mock<IMainPanCommand>();
            pan.Setup(p => p.Exucecute(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<int>()))
                .Callback<string, string, int>((project, path, id) => main.Send("[MRU]" + main.Commands.Pan.GetCommandString(project, path, id)));
            pan.Setup(p => p.Exucecute(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<int>(), It.IsAny<bool>()))
                .Callback<string, string, int, bool>((project, path, id, mark) => main.Send("[MRU]" + main.Commands.Pan.GetCommandString(project, path, id, mark)));
            window.SetupGet(w => w.Commands.Pan).Returns(pan.Object);
            window.Setup(w => w.FindProject(_manager.ProjectPath)).Returns(_manager);
            var documents = Mock.Get(((Renrano.Interface.IRenranoService)window.Object).DocumentManager);
            documents.Setup(d => d.GetDocument(sheet.DocumentPath)).Returns(_sheetView.Object);
            documents.Setup(d => d.GetDocument(_board.DocumentPath)).Returns(_boardView.Object);
            return sheet;
        }

        [Fact]
        public void R2FoundOnTheSheetByItsReferenceIsSelectedThere()
        {
            var sheet = OpenForFinding();
            var r2 = sheet.DataManager.Objects.GetObjects<Symbol>().Single(s => s.Reference == "R2");

            // The search dialog's find of "R2" (whole text) among the parts of the sheet, and its pan to the first hit.
            var hit = Assert.Single(Find("R2", sheet)).DataSearchResult.ProvidableSearchObject;
            Assert.Same(r2, hit);
            _manager.ParentWindow.Commands.Pan.Exucecute(_manager.ProjectPath, sheet.DocumentPath, hit.ID);

            Assert.Equal(new[] { r2.ID }, sheet.TempDataManager.SelectedObjects.Keys.ToArray());
            Mock.Get(_manager.ParentWindow).Verify(w => w.ActivateDocument(_sheetView.Object));
        }

        [Fact]
        public void R2FoundOnTheBoardByItsReferenceIsSelectedThere()
        {
            OpenForFinding();
            var r2 = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.Reference == "R2");

            // The search dialog hands it the board's search sheet (Materialize).
            var hit = Assert.Single(Find("R2", _board.Materialize())).DataSearchResult.ProvidableSearchObject;
            Assert.Same(r2, hit);
            _manager.ParentWindow.Commands.Pan.Exucecute(_manager.ProjectPath, _board.DocumentPath, hit.ID);

            Assert.Equal(new[] { r2.ID }, _board.TempDataManager.SelectedObjects.Keys.ToArray());
            Mock.Get(_manager.ParentWindow).Verify(w => w.ActivateDocument(_boardView.Object));
        }

        /// <summary>The search dialog's find of the whole text among the parts (its part target) of the one sheet given.</summary>
        private static System.Collections.Generic.List<SearchResult> Find(string text, IProvidableSearchDestSheet sheet)
            => new Search(new SearchEngine(text, false, true, false), new[] { sheet }, (int)Search.SearchFilter.FilterLibrary).GetResults().ToList();

        [Fact]
        public void R2SelectedOnTheSheetAndCrossProbedIsSelectedOnTheBoard()
        {
            var sheet = OpenForFinding();
            AbstractConfig.DrawSettingConfig.IsCrossProbe = true;
            var r2 = sheet.DataManager.Objects.GetObjects<Symbol>().Single(s => s.Reference == "R2");
            sheet.CommandManager.Commands.SelectObject.Exucecute(r2.ID, true);

            sheet.CommandManager.Commands.CrossProbe.Exucecute();

            var footprint = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.Reference == "R2");
            Assert.Equal(new[] { footprint.ID }, _board.TempDataManager.SelectedObjects.Keys.ToArray());
            Mock.Get(_manager.ParentWindow).Verify(w => w.ActivateDocument(_boardView.Object));
        }

    }
}
