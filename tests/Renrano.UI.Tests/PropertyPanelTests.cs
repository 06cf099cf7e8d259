using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's property panel (095 PCBDetailProperty): its line thickness and layer rows on a selected track, its
    /// reference row on a selected footprint, through the commands the rows send.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheSelectedTracksWidthAndLayerAreSetFromThePropertyPanel()
        {
            var commands = _board.CommandManager.Commands;
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, track.ID);

            commands.SetSelectedObjectsLineThickness.Exucecute(mm / 2);
            commands.SetSelectedObjectsLayer.Exucecute(255);

            var changed = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            Assert.Equal((mm / 2, 255), (changed.SharedLineThickness, changed.SharedLayer));
        }

        [Fact]
        public void TheSelectedFootprintsReferenceIsSetFromThePropertyPanel()
        {
            var r1 = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.LibraryInstanceID == "inst-r1");
            // A click on R1 at (20, 20) mm, the pixel (20, 80), selects it.
            OpenBoardDocument(new Dictionary<System.Drawing.Point, Renrano.Data.PCB.AbstractData> { [new System.Drawing.Point(20, 80)] = r1 });
            var commands = _board.CommandManager.Commands;
            commands.MouseMove.Exucecute(20, 80);
            commands.LeftMouseDown.Exucecute(20, 80);
            commands.LeftMouseUp.Exucecute(20, 80);

            commands.SetSelectedObjectsReference.Exucecute("R9");

            Assert.Equal("R9", _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.LibraryInstanceID == "inst-r1").SharedReference);
        }
    }

    /// <summary>
    /// The sheet's property panels (095 SchDetailProperty, LibraryAttributeProperty): a selected part's library attribute
    /// value and a selected wire's width, through the commands the panels send.
    /// </summary>
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void TheSelectedPartsValueIsSetFromTheLibraryAttributePanel()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_LINE, out var manager);
            var library = NetListTests.AddLibrary(manager);
            library.Attributes.Add(new LibraryHasAttribute("Value", "1k", true));
            var r1 = NetListTests.Place(sheet, library, "R1");
            sheet.TempDataManager.AddHandle(r1, ItemHandleType.Move, false);

            // The panel's row edit: the attribute of the selected part's library, sent with the selected part.
            sheet.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(sheet.TempDataManager.SelectedObjects.SymbolIDs.First(), "Value", "10k");

            Assert.Equal("10k", library.GetAttributes().Single(a => a.Name == "Value").Value);
        }

        [Fact]
        public void TheSelectedWiresWidthIsSetFromThePropertyPanel()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_LINE, out _);
            var commands = sheet.CommandManager.Commands;
            commands.AddSignalWireWithID.Exucecute(900, LineType.Solid, 0xFF0000u, 2000, 0, 50000, 30000, 50000, "N1");
            sheet.TempDataManager.AddHandle(sheet.DataManager.Objects[900], ItemHandleType.Move, false);

            commands.SetSelectedObjectsThickness.Exucecute(5000);

            Assert.Equal(5000, ((SignalWire)sheet.DataManager.Objects[900]).SharedThickness);
        }
    }

    /// <summary>
    /// The property panels' view models (095): the board design rule options and the document meta rows.
    /// </summary>
    public class PropertyViewModelTests
    {
        [Fact]
        public void TheTransparencyOptionTogglesWithNoBoardOpen()
        {
            var vm = new Renrano.UI.Window.Property.Control.PCBDesignRulePropertyViewModel(new Mock<IRenranoWindow>().Object);
            var changed = new List<string>();
            vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            vm.TransparencyIsEnable = true;

            Assert.True(vm.TransparencyIsEnable);
            Assert.Contains(nameof(vm.TransparencyIsEnable), changed);
        }

        [Fact]
        public void TheModifiedIdOfTheLastDocumentIsClearedForANewOne()
        {
            var row = new Renrano.UI.Window.Property.Control.MetaModifiedIDViewModel(null) { Value = "user-1" };
            var unsaved = new Mock<IDocument>();
            unsaved.Setup(d => d.Header).Returns(new Renrano.Data.Web.AbstractHeader { Path = string.Empty });

            row.Update(unsaved.Object);

            Assert.Null(row.Value);
        }
    }
}
