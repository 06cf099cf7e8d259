using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.UI.Factory;
using Xunit;
using Web = Renrano.Data.Web;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A symbol of the library folder placed on a sheet with the symbol tool and wired, then edited in the symbol editor
    /// and saved over and taken again from the library into the placed part, or swapped for another library symbol (the
    /// select-parts and message dialogs faked).
    /// </summary>
    public partial class LibraryEditorSaveTests
    {
        /// <summary>A symbol stored in the library folder with pins 1 and 2, 10000 apart.</summary>
        private Symbol StoreSymbol(string name = "S")
        {
            var symbol = new Symbol();
            foreach (var (no, x) in new[] { ("1", 0L), ("2", 10000L) })
                symbol.InnerObjects.Add(NewPin(no, x));
            symbol.Header = Header(Parts.Header.SubTypes.symbols, name);
            symbol.Save(Parts.QdbLocalIO);
            return symbol;
        }

        private static Pin NewPin(string no, long x)
        {
            var pin = new Pin("P.pin", "P", x, 0, true, ElectricType.PassivePin, "", false, "");
            pin.SharedInnerObjects.Add(new PinPoint(x, 0));
            pin.AddInnerAttributeText(DefinitionedAttribute.PinNo.ToString(), no, true);
            return pin;
        }

        private Web.PartsBase Header(Parts.Header.SubTypes subType, string name)
        {
            var header = (Web.PartsBase)new Parts.Header_objs(_spatial, subType).TouchSpatialAndIOShadow(Parts.QdbLocalIO).CreateNotFoundObject();
            header.Name = name;
            header.Directory = _dir;
            return header;
        }

        /// <summary>A new project's sheet, its view a fake 800 x 600 pixels, one pixel 10,000 units, without grid snap.</summary>
        private IDataCore NewSheet(out IProjectManager manager)
        {
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var project = new Project();
            project.SetHeader((Web.AbstractHeader)new Parts.Header_projects(Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            manager = ManagerFactory.Instance.CreateProjectManager(_window.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var sheet = (IDataCore)project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var view = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            view.SetupGet(d => d.DrawWidth).Returns(800);
            view.SetupGet(d => d.DrawHeight).Returns(600);
            Mock.Get(_window.Object.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(view.Object);
            sheet.DocConfig.Scale = 1e5;
            sheet.SchematicEnvironment.SnapEnabled = false;
            return sheet;
        }

        /// <summary>The stored symbol opened in the symbol editor as its document opens one (a core on the read objects).</summary>
        private IDataCore OpenSymbol(string path)
        {
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var stored = Parts.LoadSchBody<Symbol>(path, Parts.QdbLocalIO);
            var objects = new Renrano.Data.Manager.DataManager(null);
            objects.Objects.AddRange(stored.SharedInnerObjects.Objects.ToList());
            var editor = ManagerFactory.Instance.CreateDataCore(_window.Object, null, stored.Header.Name, stored.Header.Path, objects, stored);
            editor.CommandManager.Initialize(editor, EditType.Symbol);
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.Header).Returns(stored.Header);
            document.SetupGet(d => d.DocumentType).Returns(EditType.Symbol);
            document.SetupGet(d => d.ParentWindow).Returns(_window.Object);
            document.As<ISchObjectCloner>().Setup(d => d.CloneSerializableObject()).Returns(() =>
            {
                var symbol = new Symbol();
                symbol.InnerObjects.AddRange(editor.DataManager.Clone().Objects.Objects);
                return symbol;
            });
            Mock.Get(_window.Object.DocumentManager).Setup(m => m.GetDocument(stored.Header.Path)).Returns(document.Object);
            return editor;
        }

        /// <summary>The stored symbol placed with the symbol tool at (100, 300) as U1, and a wire drawn from its pin 2 to the right.</summary>
        private static Symbol PlaceWired(IDataCore sheet, string path)
        {
            var commands = sheet.CommandManager.Commands;
            commands.Symbol.Exucecute(path, "S", "U", true);
            commands.MouseMove.Exucecute(100, 300);
            commands.LeftMouseDown.Exucecute(100, 300);
            commands.LeftMouseUp.Exucecute(100, 300);
            commands.Select.Exucecute();
            var placed = Assert.Single(sheet.DataManager.Objects.GetObjects<Symbol>());
            var end = NetListTests.PointOf(placed, "2");
            sheet.TempDataManager.Objects.Add(new SignalWire(LineType.Solid, 0xFF0000u, 2000, end.SharedPointX, end.SharedPointY, end.SharedPointX + 100000, end.SharedPointY, "N1"));
            Command.Schematic.DetailCommand.TempObjectFixCommand.Instance().Execute(sheet);
            sheet.TempDataManager.Clear();
            return placed;
        }

        [Fact]
        public void APinAddedInTheSymbolEditorReachesThePlacedSymbolThroughTheSheetsUpdateAndItsWireStays()
        {
            var path = StoreSymbol().Path;
            var sheet = NewSheet(out _);
            var placed = PlaceWired(sheet, path);

            // The symbol edited in the symbol editor: a pin 3 added, saved over.
            var editor = OpenSymbol(path);
            editor.DataManager.Objects.Add(NewPin("3", 20000), editor.History);
            editor.CommandManager.Commands.Save.Exucecute();
            Assert.Equal(3, Parts.LoadSchBody<Symbol>(path, Parts.QdbLocalIO).InnerObjects.Objects.OfType<Pin>().Count());

            // The part's symbol taken again from the library (the sheet's replace of a placed symbol by a library symbol).
            sheet.CommandManager.Commands.SetActiveSymbolIndexToLibrary.Exucecute(placed.ID, path);

            var updated = Assert.Single(sheet.DataManager.Objects.GetObjects<Symbol>());
            Assert.Equal(new[] { "1", "2", "3" }, updated.InnerObjects.GetObjects<Pin>().Select(p => p.SharedPinNo).OrderBy(n => n).ToArray());
            var wire = Assert.Single(sheet.DataManager.Objects.GetObjects<SignalWire>());
            Assert.Equal(wire.SharedNetName, updated.InnerObjects.GetObjects<Pin>().Single(p => p.SharedPinNo == "2").SharedNetName);
        }

        [Fact]
        public void APlacedSymbolSwappedForAnotherLibrarySymbolKeepsItsReferenceAndItsWire()
        {
            var sheet = NewSheet(out _);
            var placed = PlaceWired(sheet, StoreSymbol().Path);
            // The other symbol: the same two pins, and a body outline.
            var other = StoreSymbol("T");
            var editor = OpenSymbol(other.Path);
            editor.CommandManager.Commands.AddRectangleWithID.Exucecute(201, LineType.Solid, FilledType.Null, 0xFF0000u, 0u, 2000, 0, -20000, 100000, 20000);
            editor.CommandManager.Commands.Save.Exucecute();

            // The replace-symbol command on the selected U1: the select-parts dialog answers T, no other use to widen to.
            var dialog = new Mock<ISelectPartsDialog>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.ObjectHeader).Returns((Web.PartsBase)other.Header);
            _dialogs.Setup(f => f.CreateSelectPartsDialog(EditType.Symbol)).Returns(dialog.Object);
            _dialogs.Setup(f => f.CreateTargetLibraryScopeOptionDialog(It.IsAny<ITargetLibraryProvider>(), It.IsAny<Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType>(), It.IsAny<Renrano.Interface.Command.IPanableToProjectCommand>(), null))
                .Returns(new Mock<ITargetLibraryScopeOptionDialog>().Object);
            // The list of changed pin nets it shows after the swap.
            _dialogs.Setup(f => f.CreateMessageListDialog(It.IsAny<Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType>(), It.IsAny<MessageCaptionType>()))
                .Returns(new Mock<IMessageListDialog> { DefaultValue = DefaultValue.Mock }.Object);
            sheet.CommandManager.Commands.SelectObject.Exucecute(placed.ID);
            sheet.CommandManager.Commands.ReplaceSelectedSymbols.Exucecute();

            var swapped = Assert.Single(sheet.DataManager.Objects.GetObjects<Symbol>());
            Assert.Single(swapped.InnerObjects.GetObjects<Rectangle>());
            Assert.Equal("U1", swapped.Reference);
            var wire = Assert.Single(sheet.DataManager.Objects.GetObjects<SignalWire>());
            Assert.Equal(wire.SharedNetName, swapped.InnerObjects.GetObjects<Pin>().Single(p => p.SharedPinNo == "2").SharedNetName);
        }

        [Fact]
        public void ASymbolSavedAsNewEndsTheToolInUse()
        {
            // A symbol opened in the symbol editor with the rectangle tool taken, saved as a new part.
            var editor = OpenSymbol(StoreSymbol().Path);
            editor.CommandManager.Commands.Rectangle.Exucecute();
            var header = AnswerSaveParts(Parts.Header.SubTypes.symbols, "S2");
            Mock.Get((ISchDrawingDocument)_window.Object.DocumentManager.GetDocument(editor.DocumentPath)).SetupSet(d => d.Header = It.IsAny<Web.AbstractHeader>());

            editor.CommandManager.Commands.SaveAs.Exucecute();

            Assert.Contains("S2", Stored(Parts.Header.SubTypes.symbols));
            Assert.Equal(DetailCmdExecuteType.NONE_SELECTED, ((Command.Schematic.SchematicCommandManager)editor.CommandManager).CurrentType);
        }
    }
}
