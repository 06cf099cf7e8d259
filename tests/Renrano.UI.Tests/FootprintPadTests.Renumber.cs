using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class FootprintPadTests
    {
        /// <summary>The footprint document's view as the pointer tests set it: 100 pixels high, a pixel a millimetre.</summary>
        private void ViewTheFootprint()
        {
            var document = Mock.Get((IPCBDrawingDocument)_footprint.ParentWindow.DocumentManager.GetDocument(_footprint.DocumentPath));
            document.SetupGet(d => d.DrawHeight).Returns(100);
            var documents = Mock.Get(_footprint.ParentWindow.DocumentManager);
            documents.SetupGet(d => d.ActiveDocument).Returns(document.Object);
            documents.SetupGet(d => d.ActiveDrawingDocument).Returns(document.Object);
        }

        private void PressAt(int x, int y)
        {
            var commands = _footprint.CommandManager.Commands;
            commands.MouseMove.Exucecute(x, y);
            commands.LeftMouseDown.Exucecute(x, y);
            commands.LeftMouseUp.Exucecute(x, y);
        }

        [Fact]
        public void TheRenumberToolNumbersThePadsClickedInTurn()
        {
            ViewTheFootprint();
            var commands = _footprint.CommandManager.Commands;
            // Three 2 x 2 mm pads numbered 9, 8, 7 at x = 20, 40, 60 mm (y 50 mm).
            var pads = new[] { "9", "8", "7" }.Select((number, i) =>
            {
                using (_footprint.CreateSection_SheetMultiEntryCommand())
                {
                    commands.AddPadStack.Exucecute(-1, "", number, (20 + 20 * i) * mm, 50 * mm, 0, false, false, "", "", 1, 255);
                    var stack = (PadStack)_footprint.DataManager.DataDictionary[_footprint.DataManager.Objects.LastAddedID];
                    commands.SetRectanglePadToPadStack.Exucecute(stack.ID, 1, "Electric", 2 * mm, 2 * mm, 0, 0, 0);
                    return stack;
                }
            }).ToList();
            // The renumber dialog (a fake): numbers from 1 by 1; each release hands it the next number back.
            var dialog = new Mock<IChangePinNumberDialog>();
            var next = "1";
            dialog.SetupGet(d => d.PadNumber).Returns(() => next);
            dialog.SetupGet(d => d.PadnumberIncrement).Returns(1);
            dialog.Setup(d => d.IncrementTypeNumber()).Returns(true);
            dialog.Setup(d => d.SyncViewmodel(It.IsAny<string>())).Callback<string>(n => next = n);
            _dialogs.Setup(f => f.ChangePinNumberDialog_GetInstance(_footprint)).Returns(dialog.Object);

            // The document (a screen) picks the pad under the pixel.
            Mock.Get((IPCBDrawingDocument)_footprint.ActiveDocument)
                .Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), It.IsAny<int>(), It.IsAny<int>()))
                .Returns<PCBEnvironment, PCBObjects, PCBTempDataManager, int, int>((e, o, t, x, y) => pads.Where(p => p.SharedPointX == x * mm && p.SharedPointY == (100 - y) * mm).Cast<AbstractData>().ToList());

            // The renumber tool, then clicks on the pads at x = 20, 60 and 40 mm in turn.
            Assert.Equal(Renrano.Utility.Type.CommandResponse.Operated, commands.ChangePinNumber.Exucecute());
            PressAt(20, 50);
            PressAt(60, 50);
            PressAt(40, 50);

            Assert.Equal(new[] { "1", "3", "2" }, pads.Select(p => ((PadStack)_footprint.DataManager.Objects[p.ID]).SharedPinNo));
        }

        [Fact]
        public void TheOriginToolMovesTheFootprintsObjectsSoTheClickedPadIsAtTheOrigin()
        {
            ViewTheFootprint();
            var commands = _footprint.CommandManager.Commands;
            PadStack stack;
            using (_footprint.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "", "1", 40 * mm, 50 * mm, 0, false, false, "", "", 1, 255);
                stack = (PadStack)_footprint.DataManager.DataDictionary[_footprint.DataManager.Objects.LastAddedID];
                commands.SetRectanglePadToPadStack.Exucecute(stack.ID, 1, "Electric", 2 * mm, 2 * mm, 0, 0, 0);
            }
            // The origin dialog (a fake) takes the clicked point; its OK hands it to SetOrigin, as its DoMove does.
            var dialog = new Mock<IMoveOriginDialog>();
            long originX = 0, originY = 0;
            dialog.Setup(d => d.SyncViewmodel(It.IsAny<long>(), It.IsAny<long>())).Callback<long, long>((x, y) => { originX = x; originY = y; });
            _dialogs.Setup(f => f.MoveOriginDialog_GetInstance(_footprint)).Returns(dialog.Object);

            commands.SetOriginMode.Exucecute();
            PressAt(40, 50);
            commands.SetOrigin.Exucecute(originX, originY);

            var moved = (PadStack)_footprint.DataManager.Objects[stack.ID];
            Assert.Equal((0L, 0L), (moved.SharedPointX, moved.SharedPointY));
        }

        [Fact]
        public void TheMountPointToolFixesAMountPointWhereThePointerClicks()
        {
            ViewTheFootprint();
            var commands = _footprint.CommandManager.Commands;

            // The mount point tool carries its mount point with the pointer; the press at (30, 60) fixes it there.
            commands.MountPoint.Exucecute();
            PressAt(30, 60);

            var point = Assert.Single(_footprint.DataManager.DataDictionary.Objects.OfType<MountPoint>());
            Assert.Equal((30 * mm, 40 * mm), (point.SharedPointX, point.SharedPointY));
        }
    }
}
