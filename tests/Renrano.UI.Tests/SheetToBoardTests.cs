using System;
using System.Collections.Generic;
using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Collection;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Header = Renrano.Data.IO.Parts.Header;
using Project = Renrano.Data.Project;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The sheet's transfer to a board in a new project as the project manager creates it: the sheet of the net list
    /// tests (R1 and R2, whose libraries name a top footprint, wired by N1), a board added to the project as the open-board
    /// command adds one, then the board's compare with the sheet, licence held. The main frame and the dialogs are fakes
    /// of their contracts (screens).
    /// </summary>
    public partial class SheetToBoardTests
    {
        private readonly Mock<IFactory> _dialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };
        private readonly IProjectManager _manager;
        private readonly Dictionary<string, Library> _libraries = new Dictionary<string, Library>();
        private readonly string _footprint = new Renrano.Data.IO.Parts.Header_objs(Header.Spatials.local, Header.SubTypes.foot_prints, AbstractHeader.GenerateNewId(), null).Path;
        private readonly IPCBDataCore _board;

        public SheetToBoardTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            OptimizeRouteObject.Command = NetLogic.OptimizeRouteObject;
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            container.Setup(c => c.Resolve<IFactory>()).Returns(_dialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var projects = new RaiseEventDictionary<IProjectKey, IProjectManager>();
            var window = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };
            window.SetupGet(w => w.Projects).Returns(projects);
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            _manager = ManagerFactory.Instance.CreateProjectManager(window.Object, project, true);
            projects.Add(RenranoModule.CommonServiceFactory.CreateProjectKey(_manager.ProjectPath), _manager);

            var sheet = NetListTests.NewSheet(_manager);
            foreach (var part in sheet.DataManager.Objects.GetObjects<Symbol>())
            {
                part.ParentLibrary.TopAssignedFootprints.AssignFootprint(_footprint.PathToPath(), "R0603");
                _libraries[part.Reference] = part.ParentLibrary;
            }
            // A new board (no file; the command hands its third argument to the path, its fourth to the name), with the
            // default environment; the board as the project reads it on first use, taking what the command set.
            Assert.Equal(ProjectOperationResult.OK, OpenPcbCommand.GetInstance().AddPcbFromPathWithName(_manager, "Board", null, "Board"));
            _board = ((IPCBDataCore)_manager.Project.InnerIdentifiers.OfType<PCBFileIdentifier>().Single().Core).Materialize();
        }

        /// <summary>The board's compare with the sheet (the project itself), as the board-from-sheet command runs it.</summary>
        private void Transfer(bool enforced) => _board.CommandManager.Commands.Compare.Exucecute(_manager.ProjectPath, _manager.ProjectPath, enforced);

        /// <summary>
        /// The differences the compare shows in its dialog when it is not enforced (the update of the board from the
        /// sheet), the user closing the dialog without applying them.
        /// </summary>
        private List<AbstractNetlistDifference> ShownDifferences()
        {
            var shown = new List<AbstractNetlistDifference>();
            _dialogs.Setup(f => f.CreateDifferencesDialog(_board, It.IsAny<IEnumerable<AbstractNetlistDifference>>()))
                .Returns<IPCBDataCore, IEnumerable<AbstractNetlistDifference>>((board, differences) =>
                {
                    shown.AddRange(differences);
                    return new Mock<IDifferencesDialog> { DefaultValue = DefaultValue.Mock }.Object;
                });
            Transfer(false);
            return shown;
        }

        [Fact]
        public void TheTransferPlacesFootprintsR1AndR2()
        {
            Transfer(true);

            var footprints = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().OrderBy(f => f.Reference).ToList();
            Assert.Equal(new[] { "R1", "R2" }, footprints.Select(f => f.Reference));
            Assert.Equal(new[] { _libraries["R1"].InstanceID, _libraries["R2"].InstanceID }, footprints.Select(f => f.LibraryInstanceID));
            // Each shows its reference as the board's reference mode sets it.
            var mode = _board.Environment.GetModeSetting(footprints[0].ItemType);
            Assert.All(footprints, f => Assert.Equal(mode.SharedAlign, f.GetInnerAttributeText(DefinitionedAttribute.Reference.ToString()).SharedAlign));
        }

        [Fact]
        public void TheTransferListsEachNewPartWithItsFootprintAndPinNet()
        {
            var differences = ShownDifferences();

            // Each part is added with its library's footprint as the active one and N1 on its wired pin (pin 2 of R1, pin 1
            // of R2), under its library's instance ID, which the applier finds the placed footprint by.
            foreach (var (reference, pin) in new[] { ("R1", "2"), ("R2", "1") })
            {
                var id = _libraries[reference].InstanceID;
                Assert.Single(differences.OfType<AddComponent>(), d => d.Component.InstanceID == id);
                Assert.Single(differences.OfType<ChangeTopActiveFootPrint>(), d => d.InstanceID == id && d.ToPath == _footprint);
                Assert.Single(differences.OfType<AddPinNetName>(), d => d.InstanceID == id && d.PinNo == pin && d.NetName == "N1");
            }
        }

        [Fact]
        public void TheBoardsNetListNamesEachPlacedPartAsTheSheetDoes()
        {
            Transfer(true);

            // The board's net list as the compare makes it: each footprint under its part's instance ID on the sheet,
            // which the applier finds it by.
            var components = Netlist.FromPCB(_board, true, new List<FailedToECOItem>(), false).Components.Values.OrderBy(c => c.Reference).ToList();
            Assert.Equal(new[] { "R1", "R2" }, components.Select(c => c.Reference));
            Assert.Equal(new[] { _libraries["R1"].InstanceID, _libraries["R2"].InstanceID }, components.Select(c => c.InstanceID));
        }
    }
}
