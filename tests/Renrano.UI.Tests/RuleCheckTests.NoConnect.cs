using System;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Identifier;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Open pins and the no-connect mark: the sheet's no-connect tool marks the pin clicked and undo takes it off,
    /// and the electrical rule check reports a power pin left open. The sheet's drawing document (its view and the
    /// pick under the pointer) is a fake of its contract (a screen).
    /// </summary>
    public partial class RuleCheckTests
    {
        /// <summary>
        /// The sheet with a view 600 pixels high, one pixel 10,000 units, no grid snap, and the pick under the pointer
        /// given; the drawing settings made without their constructor, which reads the Windows user's registry.
        /// </summary>
        private IDataCore ViewedSheet(Func<int[]> pick)
        {
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            var sheet = (IDataCore)_manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawWidth).Returns(800);
            document.SetupGet(d => d.DrawHeight).Returns(600);
            document.SetupGet(d => d.TempDataManager).Returns(sheet.TempDataManager);
            document.Setup(d => d.GetPicIDs(It.IsAny<SchematicEnvironment>(), It.IsAny<DataManager>(), It.IsAny<TempDataManager>(), It.IsAny<int>(), It.IsAny<int>(), It.IsAny<bool>()))
                .Returns(() => pick().ToList());
            Mock.Get(sheet.ParentWindow.DocumentManager).Setup(m => m.GetDocument(sheet.DocumentPath)).Returns(document.Object);
            sheet.DocConfig.Scale = 1e5;
            sheet.SchematicEnvironment.SnapEnabled = false;
            return sheet;
        }

        [Fact]
        public void TheNoConnectToolMarksThePinClickedAndUndoTakesTheMarkOff()
        {
            Pin pin = null;
            var sheet = ViewedSheet(() => new[] { pin.ID });
            pin = (Pin)NetListTests.PointOf(NetListTests.Place(sheet, NetListTests.AddLibrary(_manager), "R1"), "1").Parent;
            var commands = sheet.CommandManager.Commands;

            commands.SetNCPin.Exucecute();
            commands.MouseMove.Exucecute(100, 100);
            commands.LeftMouseDown.Exucecute(100, 100);
            Assert.True(pin.SharedIsNoneCheckConnection);

            // The mark is held by the part's library pin; undo puts the library back.
            commands.Select.Exucecute();
            commands.Undo.Exucecute();
            Assert.False(pin.SharedIsNoneCheckConnection);
        }

        [Theory]
        [InlineData(false, 1)]
        [InlineData(true, 0)]
        public void TheElectricalRuleCheckReportsAPowerPinLeftOpenAndNotOneWiredToAPart(bool wired, int errors)
        {
            var sheet = ViewedSheet(() => new int[0]);
            var commands = sheet.CommandManager.Commands;
            // VCC at (100, 300) and R1 with its pin 1 at (300, 300).
            var id = IDManager.Instance.GetUniqueID();
            commands.AddPowerPinWithID.Exucecute(id, "", "VCC", 1000000, 3000000, "VCC");
            sheet.DataManager.Objects[id].SharedInnerObjects.Add(new PinPoint(1000000, 3000000));
            var r1 = NetListTests.Place(sheet, NetListTests.AddLibrary(_manager), "R1");
            var pin1 = NetListTests.PointOf(r1, "1");
            commands.MoveObject.Exucecute(r1.ID, 3000000 - pin1.SharedPointX, 3000000 - pin1.SharedPointY);
            if (wired)
            {
                sheet.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_SIGNALWIRE).SharedLineType = LineType.Solid;
                commands.SignalWire.Exucecute();
                foreach (var (x, y) in new[] { (100, 300), (300, 300) })
                {
                    commands.MouseMove.Exucecute(x, y);
                    commands.LeftMouseDown.Exucecute(x, y);
                }
                commands.DoubleClick.Exucecute();
            }
            // The electrical rule settings a new project takes from the default environment: open power pins a warning.
            _manager.Project.ProjectEnvironment.SOLDAFEN.SetDefaultSetting();

            Assert.True(_manager.Commands.SOLDAFEN.Exucecute(true));

            Assert.Equal(errors, _manager.ErrorDataDictionary.SoldafenErrorDatas.OfType<SoldafenErrorData>().Count(e => e.SOLDAFENCheckType == SOLDAFENCheckType.UnconnectionPower));
        }
    }
}
