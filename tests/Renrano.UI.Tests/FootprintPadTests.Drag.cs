using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class FootprintPadTests
    {
        [Fact]
        public void ASelectedPadDraggedFortyMillimetresAndPressedMovesThere()
        {
            // A pad stack with its 2 x 1 mm pad at (10, 10) mm, made in one edit as the pad tool's fix step makes it.
            var commands = _footprint.CommandManager.Commands;
            using (_footprint.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "", "1", 10 * mm, 10 * mm, 0, false, false, "", "", 1, 255);
                _footprint.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_footprint.DataManager.Objects.LastAddedID, 1, "Electric", 2 * mm, mm, 0, 0, 0));
            }
            // The footprint document (a screen) 100 pixels high at the default scale, a pixel a millimetre: the pad is
            // under the pixel (10, 90), off its handles. A selected object may be dragged (as the settings' constructor sets).
            AbstractConfig.Current.State.PCBDrawSettingConfigField.IsAllowDragObject = true;
            var document = Mock.Get((IPCBDrawingDocument)_footprint.ParentWindow.DocumentManager.GetDocument(""));
            document.SetupGet(d => d.DrawHeight).Returns(100);
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 10, 90))
                .Returns(() => new List<AbstractData> { _footprint.DataManager.DataDictionary.Objects.OfType<PadStack>().Single() });
            document.Setup(d => d.GetHandleTypeOfScreenPoint(It.IsAny<AbstractData>(), It.IsAny<System.Drawing.Point>()))
                .Returns(() => new Pair<ItemHandleType, int?>());
            document.Setup(d => d.GetDu2ScreenPoint(It.IsAny<System.Drawing.PointL>()))
                .Returns<System.Drawing.PointL>(p => new System.Drawing.Point((int)(p.X / mm), (int)(100 - p.Y / mm)));

            // A click selects the pad; a press on it, a drag 40 pixels right and, after the release, a press put it there.
            commands.MouseMove.Exucecute(10, 90);
            commands.LeftMouseDown.Exucecute(10, 90);
            commands.LeftMouseUp.Exucecute(10, 90);
            commands.LeftMouseDown.Exucecute(10, 90);
            commands.MouseMove.Exucecute(40, 90);
            commands.MouseMove.Exucecute(50, 90);
            commands.LeftMouseUp.Exucecute(50, 90);
            commands.LeftMouseDown.Exucecute(50, 90);

            var pad = _footprint.DataManager.DataDictionary.Objects.OfType<PadStack>().Single();
            Assert.Equal((50 * mm, 10 * mm), (pad.SharedPointX, pad.SharedPointY));
        }
    }
}
