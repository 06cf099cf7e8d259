using System.Runtime.Serialization;
using Moq;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The project's command facade on a new project as the project manager creates it: each facade method's script reaches
    /// the registered command that takes its parameters. The main frame is a fake of its contract (a screen).
    /// </summary>
    [Collection(nameof(DataSymbolWizardTests))]
    public class ProjectFacadeTests
    {
        private readonly IProjectManager _manager;

        public ProjectFacadeTests()
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            // The drawing settings' constructors read the Windows user's registry (through their spice path), which Mono
            // lacks; the blocks are made here without it (as the footprint tests do).
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            _manager = ManagerFactory.Instance.CreateProjectManager(new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock }.Object, project, true);
        }

        [Fact]
        public void AddingABoardUnderTheDefaultNameAddsOneBoardToTheProject()
        {
            // As the schematic-to-board command (CreatePcbFromSchematicCommand.CreatePcb) adds its board.
            Assert.True(_manager.Commands.AddPCBAsDefaultName.Exucecute());

            Assert.Single(_manager.PCBs());
        }
    }
}
