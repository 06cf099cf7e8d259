using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    public partial class SheetToBoardTests
    {
        [Fact]
        public void AReferenceRenamedOnTheBoardReachesTheSheet()
        {
            // The drawing settings' constructors read the Windows user's registry, which Mono lacks; the sheet's select
            // reads them (as in the facade tests).
            AbstractConfig.Current.State.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            Transfer(true);
            var id = _libraries["R2"].InstanceID;
            // As the board's property panel renames the selected footprint.
            _board.CommandManager.Commands.SetReference.Exucecute(_board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.LibraryInstanceID == id).ID, "R5");
            // The differences dialog (a screen) answers OK with the reference changes it shows enabled, then is closed.
            var answers = new Queue<bool>(new[] { true });
            _dialogs.Setup(f => f.CreateDifferencesDialog(_manager, It.IsAny<IEnumerable<AbstractNetlistDifference>>()))
                .Returns<IProjectManager, IEnumerable<AbstractNetlistDifference>>((project, differences) =>
                {
                    var dialog = new Mock<IDifferencesDialog> { DefaultValue = DefaultValue.Mock };
                    dialog.Setup(d => d.ShowDialog()).Returns(answers.Count > 0 && answers.Dequeue());
                    dialog.SetupGet(d => d.GetEnableDifferences).Returns(differences.OfType<ChangeReference>().ToList());
                    return dialog.Object;
                });
            var sheet = (IDataCore)_manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;

            // The sheet's compare with the board, as its compare command runs it once the board is chosen.
            sheet.CommandManager.Commands.Compare.Exucecute(_manager.ProjectPath, _manager.PCBs().Single().DocumentPath, false);

            Assert.Equal(new[] { "R1", "R5" }, sheet.DataManager.Objects.GetObjects<Symbol>().Select(s => s.Reference).OrderBy(r => r));
        }

        [Fact]
        public void TheBoardsAnnotationRenumbersItsFootprints()
        {
            Transfer(true);

            // The board's annotate dialog's OK: all parts, both sides, numbering from 10 by 10, as its command sends it.
            _board.CommandManager.Commands.AnnotateReference.Exucecute(false, 10, 10, AnnotateReferenceDirection.RightDown, "", AnnotateReferenceLayerDirection.TOP2BOTTOM, 0, 0);

            var footprints = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>();
            Assert.Equal(new[] { "R10", "R20" }, new[] { "R1", "R2" }.Select(r => footprints.Single(f => f.LibraryInstanceID == _libraries[r].InstanceID).Reference));
        }
    }
}
