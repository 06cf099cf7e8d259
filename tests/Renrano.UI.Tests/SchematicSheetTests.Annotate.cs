using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The reference annotation on the sheets of a new project as the project manager creates it, licence held: parts
    /// placed from the project's libraries, all as R1. The main frame and the dialog factory are fakes of their contracts
    /// (screens).
    /// </summary>
    public partial class SchematicSheetTests
    {
        private readonly Mock<IFactory> _annotateDialogs = new Mock<IFactory> { DefaultValue = DefaultValue.Mock };
        private readonly Mock<IRenranoWindow> _annotateWindow = new Mock<IRenranoWindow> { DefaultValue = DefaultValue.Mock };

        /// <summary>A project with a sheet of each name given, and on each the parts R1 placed at the x given, left to right.</summary>
        private (IProjectManager, IDataCore[], Symbol[]) AnnotatedProject(params (string sheet, long x)[] parts)
        {
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
            var container = new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock };
            container.Setup(c => c.Resolve<IFactory>()).Returns(_annotateDialogs.Object);
            ((IModule)new RenranoModule()).OnInitialized(container.Object);
            var project = new Project();
            project.SetHeader((AbstractHeader)new Renrano.Data.IO.Parts.Header_projects(Renrano.Data.IO.Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var manager = ManagerFactory.Instance.CreateProjectManager(_annotateWindow.Object, project, true);
            foreach (var name in parts.Select(p => p.sheet).Distinct())
                manager.AddSheetAs("", name, true);
            var sheets = project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Select(i => (IDataCore)i.Core).ToArray();
            var placed = parts.Select(p =>
            {
                var sheet = sheets.Single(s => s.DocumentName == p.sheet);
                var part = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1");
                sheet.CommandManager.Commands.MoveObject.Exucecute(part.ID, p.x - part.SharedPointX, -part.SharedPointY);
                return part;
            }).ToArray();
            return (manager, sheets, placed);
        }

        [Fact]
        public void AnnotationNumbersDuplicatedReferencesLeftToRight()
        {
            var (_, sheets, parts) = AnnotatedProject(("Sheet", 300000L), ("Sheet", 0L), ("Sheet", 200000L), ("Sheet", 100000L));

            // The annotate dialog's OK on the whole project, numbering from 1 by 1, as the sheet's annotate command sends it.
            sheets[0].CommandManager.Commands.AnnotateReference.Exucecute(false, "", 1, 1, AnnotateReferenceDirection.RightDown, "", 0, 0);

            Assert.Equal(new[] { "R4", "R1", "R3", "R2" }, parts.Select(p => p.Reference));
        }

        [Fact]
        public void AnnotationOfTheCurrentSheetLeavesTheOtherSheet()
        {
            var (manager, sheets, parts) = AnnotatedProject(("Sheet", 0L), ("Sheet2", 0L), ("Sheet2", 100000L));
            _annotateWindow.SetupGet(w => w.CurrentDataCore).Returns(sheets[1]);
            // The project's annotate dialog answering OK with its target the current sheet.
            var dialog = new Mock<IAnnotateReferenceDialog> { DefaultValue = DefaultValue.Mock };
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.IsTargetSheet).Returns(true);
            dialog.SetupGet(d => d.ReferenceStartIndex).Returns(1);
            dialog.SetupGet(d => d.IncrementValue).Returns(1);
            dialog.SetupGet(d => d.AnnotateReferenceDirection).Returns(AnnotateReferenceDirection.RightDown);
            _annotateDialogs.Setup(f => f.CreateAnnotateReferenceDialog(manager, false)).Returns(dialog.Object);

            Assert.True(manager.Commands.AnnotateReference.Exucecute());

            // R1 stays taken on the first sheet.
            Assert.Equal(new[] { "R1", "R2", "R3" }, parts.Select(p => p.Reference));
        }
    }
}
