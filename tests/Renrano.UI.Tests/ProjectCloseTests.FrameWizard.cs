using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Converter;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;

namespace Renrano.UI.Tests
{
    public partial class ProjectCloseTests
    {
        /// <summary>
        /// The main frame's new-frame script (the frame wizard, its dialog faked with the wizard's default settings, A4 turned
        /// upright): the frame editor's core, as the frame document opens it, holds the page's outline, its paper size text
        /// and its zoning numbers under the names the sheets read them by.
        /// </summary>
        [Fact]
        public void TheFrameWizardDrawsThePageTurnedUprightWithItsPaperSizeAndZoning()
        {
            var main = NewDocumentFrame();
            IDataCore core = null;
            _factory.Setup(f => f.CreateFrameDocument(_window.Object, It.IsAny<IDataCore>(), null)).Returns<IRenranoWindow, IDataCore, AbstractHeader>((w, c, h) =>
            {
                core = c;
                c.CommandManager.Initialize(c, EditType.Frame);
                var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
                document.SetupGet(d => d.CommandManager).Returns(c.CommandManager);
                _documents.SetupGet(d => d.ActiveDrawingDocument).Returns(document.Object);
                _window.SetupGet(x => x.CurrentDataCore).Returns(c);
                return document.Object;
            });
            var config = new SchematicFrameWizardConfig();
            config.AfterDeserialize();
            config.SelectedPaperIndex = 2;   // A4
            config.RotatePaperSizeInfos();
            config.IsTransverse = true;
            config.ZoningFontName = "DejaVu Sans";   // a font this machine has
            var dialog = new Mock<ISchematicFrameDialog>();
            dialog.Setup(d => d.ShowDialog()).Returns(true);
            dialog.SetupGet(d => d.Config).Returns(config);
            _dialogs.Setup(d => d.CreateSchematicFrameDialog()).Returns(dialog.Object);

            Assert.True(main.Send("[MRU]" + main.Commands.CreateFrame.GetCommandString()));

            var lines = core.DataManager.Objects.GetObjects<Line>().ToList();
            Assert.Equal((UnitConverterD.Mm2Du(210), UnitConverterD.Mm2Du(297)), (lines.Max(l => System.Math.Max(l.StartX, l.EndX)), lines.Max(l => System.Math.Max(l.StartY, l.EndY))));
            var texts = core.DataManager.Objects.GetObjects<AttributeText>().ToList();
            Assert.Equal("A4", texts.Single(t => t.SharedAttribute == DefinitionedAttribute.Frame_PaperSize.ToString()).Content);
            // The wizard's default zoning: 5 rows and 4 columns, numbered on both sides.
            Assert.Equal(10, texts.Count(t => t.SharedAttribute == DefinitionedAttribute.Frame_RowNumber.ToString()));
            Assert.Equal(8, texts.Count(t => t.SharedAttribute == DefinitionedAttribute.Frame_ColumnNumber.ToString()));
        }
    }
}
