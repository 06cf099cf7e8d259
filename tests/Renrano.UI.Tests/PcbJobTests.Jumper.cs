using System;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A connection point placed as a user places it: the connection point command, its dialog (a screen, faked) naming
    /// the net, the pointer moved and pressed on the board; the board's net map takes the point as one more place of that
    /// net to join. The net tool's clicks on a pad of one net and on a pad of another put the first on the second's net.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void AConnectionPointPlacedOnTheBoardIsOneMoreRatOfItsNet()
        {
            ThreePadsOfN1();
            var before = RatsOfN1;
            var dialog = new Mock<IPCBConnectionPointDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            var preview = new ConnectionPoint(0, 0, 1);
            preview.NetNames.Add("N1");
            dialog.SetupGet(d => d.PreviewObject).Returns(preview);
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.CreatePCBConnectionPointDialog(_board, It.IsAny<ConnectionPoint>())).Returns(dialog.Object);

            _board.CommandManager.Commands.MouseMove.Exucecute(70, 60);
            _board.CommandManager.Commands.ConnectionPoint.Exucecute();
            Click(70, 60);

            var point = _board.DataManager.Objects[Assert.Single(_board.DataManager.Objects.ConnectionPointIDs)];
            Assert.Equal((70 * mm, 40 * mm), (point.SharedPointX, point.SharedPointY));
            Assert.Equal(before + 1, RatsOfN1);
        }

        [Fact]
        public void TheNetToolJoiningAPadOfAnotherNetToANetsPadPutsItOnThatNet()
        {
            ThreePadsOfN1();
            var commands = _board.CommandManager.Commands;
            int pad;
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "N3", "1", 70 * mm, 50 * mm, 0, false, false, "", "", 1, 1);
                pad = _board.DataManager.Objects.LastAddedID;
                _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(pad, 1, "Electric", mm, mm, 0, 0, 0));
            }
            // Two nets picked: the merge is confirmed and the name dialog (screens, faked in 074's module) keeps N1. The
            // message's answer is WPF's MessageBoxResult, a type the tests are not built against: OK (1) by reflection.
            var dialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var answer = typeof(IFactory).GetMethod(nameof(IFactory.MessageDialog_Show), new[] { typeof(string), typeof(MessageDialog_CaptionType) }).ReturnType;
            typeof(Mock).GetMethod(nameof(Mock.SetReturnsDefault)).MakeGenericMethod(answer).Invoke(dialogs, new[] { Enum.ToObject(answer, 1) });
            var name = new Mock<IPCBSelectNewNetNameDialog> { DefaultValue = DefaultValue.Mock };
            name.Setup(d => d.ShowDialog()).Returns(true);
            name.SetupGet(d => d.NetName).Returns("N1");
            dialogs.Setup(f => f.CreatePCBSelectNewNetNameDialog(_board)).Returns(name.Object);
            var before = RatsOfN1;

            commands.Net.Exucecute();
            Click(70, 50);
            DoubleClick(60, 50);

            Assert.Equal("N1", _board.DataManager.Objects[pad].SharedNetName);
            Assert.Equal(before + 1, RatsOfN1);
        }
    }
}
