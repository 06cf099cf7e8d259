using System.Collections.Generic;
using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;
using ExportPcbDxfDwgOption = Renrano.Data.ExportPcbDxfDwgOption;
using ExportPcbDxfDwgSetting = Renrano.Data.ExportPcbDxfDwgSetting;
using LayerAssignItem = Renrano.Data.LayerAssignItem;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A drawing imported onto the board through the board's DXF import command. The drawing's read (the CAD kernel's)
    /// and the import dialog are not here: the dialog and the board's open document (screens) are fakes; the dialog that answers OK with what its layer mapping
    /// gives, the reader's shapes put on the board layer row the user assigned (the row as 071's LayerAssignItem makes
    /// it from the board's layer stack).
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ADrawingsOutlineAndHoleAreImportedOntoTheBoardLayer()
        {
            var stack = _board.Environment.LayerSetting;
            var row = new LayerAssignItem(stack.OtherLayer, stack.OtherLayer.SharedLayers.Single(l => l.SharedName == AbstractLayer.LT_BOARD));
            // A 40 x 30 mm outline with its top right corner rounded (5 mm), and a 3 mm mounting hole.
            var drawing = new List<AbstractData>
            {
                new Line(0, 0, 40 * mm, 0, LineType.Solid, 0, row.LayerNo, row.LayerName),
                new Line(40 * mm, 0, 40 * mm, 25 * mm, LineType.Solid, 0, row.LayerNo, row.LayerName),
                new Arc(35 * mm, 25 * mm, 5 * mm, 40 * mm, 25 * mm, 35 * mm, 30 * mm, LineType.Solid, 0, false, row.LayerNo, row.LayerName),
                new Line(35 * mm, 30 * mm, 0, 30 * mm, LineType.Solid, 0, row.LayerNo, row.LayerName),
                new Line(0, 30 * mm, 0, 0, LineType.Solid, 0, row.LayerNo, row.LayerName),
                new Circle(5 * mm, 5 * mm, 3 * mm / 2, LineType.Solid, 0, row.LayerNo, row.LayerName),
            };
            var document = new Mock<IPCBDrawingDocument> { DefaultValue = DefaultValue.Mock };
            Mock.Get(_board.ParentWindow.DocumentManager).Setup(d => d.GetDocument(It.IsAny<string>())).Returns(document.Object);
            var dialogs = new Mock<IFactory>();
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var dialog = new Mock<IPCBImportDXFDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.Setup(d => d.GetIsOriginPlacement()).Returns(true);
            dialog.Setup(d => d.GetFixObjects()).Returns(drawing);
            dialogs.Setup(f => f.CreatePCBImportDXFDialog(_board)).Returns(dialog.Object);

            Assert.True(_board.CommandManager.Commands.ImportDXF.Exucecute().IsOprated);

            var onBoard = _board.DataManager.DataDictionary.Objects.Where(o => o.SharedLayerType == AbstractLayer.LT_BOARD).ToList();
            Assert.All(onBoard, o => Assert.Equal(row.LayerNo, o.SharedLayer));
            Assert.Equal(new[] { (0L, 0L, 40 * mm, 0L), (40 * mm, 0L, 40 * mm, 25 * mm), (35 * mm, 30 * mm, 0L, 30 * mm), (0L, 30 * mm, 0L, 0L) },
                onBoard.OfType<Line>().Select(l => (l.SharedStartPointX, l.SharedStartPointY, l.SharedEndPointX, l.SharedEndPointY)));
            var arc = Assert.Single(onBoard.OfType<Arc>());
            Assert.Equal((35 * mm, 25 * mm, 5 * mm, 40 * mm, 25 * mm, 35 * mm, 30 * mm),
                (arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartPointX, arc.SharedStartPointY, arc.SharedEndPointX, arc.SharedEndPointY));
            var hole = Assert.Single(onBoard.OfType<Circle>(), c => !(c is Arc));
            Assert.Equal((5 * mm, 5 * mm, 3 * mm / 2), (hole.SharedPointX, hole.SharedPointY, hole.SharedRadius));
            // The board's outline as its outputs read it (071 BoardOutlineCorrector): the closed outline, the hole cut out.
            using (var corrector = new BoardOutlineCorrector(_board.DataManager, _board.Environment))
            {
                corrector.SetIsReal(true);
                var outline = corrector.GetClosedBoardOutLineAsPathVertex();
                Assert.Equal(5, outline.Type1.Count);
                Assert.Single(outline.Type2);
            }
        }

        // The board's DXF export as the project's export names its file (063 ExportOptionGetter, which takes the export
        // dialog's choices, the dialog a fake answering the DXF save type a setting carries): a .dxf file in the folder.
        // The write itself stops at the CAD kernel's drawing database, which is not here.
        [Fact]
        public void TheProjectsExportNamesTheBoardsDxfFileDxf()
        {
            var dialogs = new Mock<IFactory>();
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var dialog = new Mock<IExportDXFPCBDialog> { DefaultValue = DefaultValue.Mock };
            dialog.SetupGet(d => d.SelectedSaveType).Returns(new ExportPcbDxfDwgSetting().SelectedSaveType);
            dialogs.Setup(f => f.CreateExportDXFPCBDialog(_board)).Returns(dialog.Object);

            var option = (ExportPcbDxfDwgOption)new ExportOptionGetter(_dir, null).Get(ExportFileType.PcbDxfDwg, _board);

            Assert.Equal(Path.Combine(_dir, "Job.dxf"), option.ExportPath);
        }
    }
}
