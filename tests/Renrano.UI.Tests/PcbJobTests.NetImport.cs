using System.IO;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A net list file read into the board (062 <c>ImportNetlistOperation</c> → <c>ImportNetlistCommand</c>), the import
    /// dialog (a screen, faked in 074's module) placing no parts: the footprints R1 and R2, each with pads 1 and 2,
    /// take the file's pin nets, and the board's own net list export lists them back.
    /// </summary>
    public partial class PcbJobTests
    {
        /// <summary>R1 and R2 with their pads (their body would bring them: the parts store gives it only by its hidden
        /// type names), then the file of the lines given read in the Telesis form (as the sheet's net list writes it).</summary>
        private void ImportNetList(params string[] nets)
        {
            var dialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            container.Setup(c => c.Resolve<IFactory>()).Returns(dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var import = new Mock<IImportNetlistDialog> { DefaultValue = DefaultValue.Mock };
            import.Setup(d => d.ShowDialog()).Returns(true);
            dialogs.Setup(f => f.CreateImportNetlistDialog(It.IsAny<string>())).Returns(import.Object);

            var commands = _board.CommandManager.Commands;
            var footprints = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().OrderBy(f => f.PointX).ToList();
            foreach (var (footprint, reference) in footprints.Zip(new[] { "R1", "R2" }, (f, r) => (f, r)))
            {
                commands.SetReference.Exucecute(footprint.ID, reference);
                foreach (var (no, dx) in new[] { ("1", 0L), ("2", 2 * mm) })
                    using (_board.CreateSection_SheetMultiEntryCommand())
                    {
                        commands.AddPadStack.Exucecute(footprint.ID, "", no, footprint.SharedPointX + dx, footprint.SharedPointY, 0, false, false, "", "", 1, 1);
                        _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(footprint.GetPadStack(no).ID, 1, "Electric", mm, mm, 0, 0, 0));
                    }
            }
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "in.net");
            File.WriteAllLines(path, new[] { "$PACKAGES", "! R; R1", "! R; R2", "$NETS" }.Concat(nets).Concat(new[] { "$END" }));

            commands.ImportNetlist.Exucecute(CadType.Telesis, path);
        }

        private string PadNet(string reference, string no)
            => _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.Reference == reference).GetPadStack(no).NetName;

        [Fact]
        public void ANetListFileGivesThePadsTheirNetAndTheBoardsNetListListsIt()
        {
            // N3: the board's tracks are on N1 and N2.
            ImportNetList("N3;  R1.2 R2.1");

            Assert.Equal("N3", PadNet("R1", "2"));
            Assert.Equal("N3", PadNet("R2", "1"));
            Assert.Single(_board.NetMap.GetRats("N3"));
            // The board's net list, in the same form.
            var path = Path.Combine(_dir, "out.net");
            _board.CommandManager.Commands.ExportNetList.Exucecute(CadType.Telesis.ToString(), path, "", "", false, 65001);
            Assert.Contains("N3;  R1.2 R2.1", File.ReadAllLines(path));
        }

        [Fact]
        public void ANetListJoiningTwoNetsThroughAConnectionPointAddsThePointWithBoth()
        {
            // J$ parts are no footprints: each is one connection point carrying the nets it touches (AddNetNames, 062's
            // SetNetNamesCommand); the import was undone when that script found no command.
            ImportNetList("N6;  R1.2 J$1.1", "N7;  R2.1 J$1.2");

            var point = Assert.Single(_board.DataManager.Objects.ConnectionPointIDs);
            Assert.Equal(new[] { "N6", "N7" }, _board.DataManager.Objects[point].SharedNetNames.OrderBy(n => n));
            Assert.Equal("N6", PadNet("R1", "2"));
            Assert.Equal("N7", PadNet("R2", "1"));
        }
    }
}
