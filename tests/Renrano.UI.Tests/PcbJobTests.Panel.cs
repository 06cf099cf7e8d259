using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Command.Project.Operation;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Factory;
using Xunit;
using PanelFileIdentifier = Renrano.Data.PanelFileIdentifier;
using ProjectNode = Renrano.Data.Web.ProjectNode;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Board panelization: a panel added to the board's project as the project tree's add-panel command sends it, the
    /// board placed on it twice through the panel's place command, and the project saved. The panel's outputs (Gerber,
    /// NC drill) read the placed boards through WPF's dispatcher (087 PanelDataCore), which Mono lacks.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void APanelTakesTheBoardTwiceAndTheSavedFileKeepsBothCopies()
        {
            // The program's module as its start initializes it, with the program's own service factory (the save's).
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<ICommonServiceFactory>()).Returns(new CommonServiceFactory());
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            // The drawing settings are made without their constructors (they read the Windows registry), as in the drag.
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var manager = _board.ParentProject;

            Assert.True(manager.Commands.AddPanelAsDefaultName.Exucecute());

            var panel = (IPanelDataCore)((IPCBDataCore)manager.Panels().Single()).Materialize();
            Assert.Equal("Default", panel.DoucmentName);
            Assert.Equal(EditType.Panel, panel.EditType);
            // The panel's BOM leads with the panel-name column, and its setup is not undoable.
            Assert.Equal(DefinitionedAttribute.PanelName.ToString(), panel.Environment.BomSetting.AttributeHeader.First().AttributeName);
            Assert.False(panel.History.CanUndo);
            panel.Environment.LayerSetting.SetDefaultLayers(2);
            var commands = panel.CommandManager.Commands;
            Assert.True(commands.Panel.Exucecute().IsOprated);
            Assert.Equal(PCBDetailCmdExecuteType.CREATE_PANEL, panel.CommandManager.CurrentType);
            // The board of the same project (an empty project path) at (0, 0) and at (50, 0) mm.
            Assert.True(commands.AddPanel.Exucecute("", _board.PCBID, 0, 0, 0, false).IsOprated);
            Assert.True(commands.AddPanel.Exucecute("", _board.PCBID, 50 * mm, 0, 0, false).IsOprated);
            Assert.True(commands.Undo.Exucecute().IsOprated);
            Assert.Single(panel.DataManager.Objects.Panels);
            Assert.True(commands.Redo.Exucecute().IsOprated);
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "Proj.qprj");

            Assert.Equal(ProjectOperationResult.OK, SaveAsCommand.GetInstance().SaveProjectAs(manager, path));

            var saved = PartsExportCompressIO.CreateAndExtract(path).Setup();
            var body = (Renrano.Data.PCB.ClonableEntity)((ProjectNode)manager.Project.InnerIdentifiers.OfType<PanelFileIdentifier>().Single().Header).LoadBody(saved);
            var copies = body.AnyEntities.OfType<PCBObjects>().Single().DataDictionary.Objects.OfType<Panel>().OrderBy(p => p.PointX).ToList();
            Assert.Equal(new[] { 0, 50 * mm }, copies.Select(p => p.PointX));
            Assert.All(copies, p => Assert.Equal(Panel.ToPanelKey("", _board.PCBID), p.GetPanelKey()));
        }
    }
}
