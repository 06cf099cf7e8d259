using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.UI.Factory;
using Xunit;
using Web = Renrano.Data.Web;

namespace Renrano.UI.Tests
{
    public partial class LibraryEditorSaveTests
    {
        [Fact]
        public void ADeviceBlockDrawnInItsEditorIsStoredInTheLibraryFolder()
        {
            // The device block editor's core as the new-device-block command makes it, its document a fake (the save
            // writes the core's objects itself for this kind); a port IN on it, added as in the multi-sheet tests.
            var path = new Parts.Header_objs(Parts.Header.Spatials.unknown, Parts.Header.SubTypes.deviceblocks, Web.AbstractHeader.GenerateNewId(), null).Path;
            var core = (IDataCore)ManagerFactory.Instance.CreateDeviceDataCore(_window.Object, null, "New", path, null);
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupProperty(d => d.Header);
            document.SetupGet(d => d.DocumentType).Returns(EditType.DeviceBlock);
            document.SetupGet(d => d.ParentWindow).Returns(_window.Object);
            document.SetupGet(d => d.LibraryManager).Returns(core);
            document.As<ISchObjectCloner>();
            Mock.Get(_window.Object.DocumentManager).Setup(m => m.GetDocument(path)).Returns(document.Object);
            core.CommandManager.Commands.AddPortPinWithID.Exucecute(700, "", "IN", 0, 0, PortIOType.BidirectionalPort, false, 10000, false, PortAlignType.Left, core.GetUniqeNetName());
            var header = AnswerSaveParts(Parts.Header.SubTypes.deviceblocks, "Amp");

            core.CommandManager.Commands.SaveAs.Exucecute();

            Assert.Equal(new[] { "Amp" }, Stored(Parts.Header.SubTypes.deviceblocks));
            Assert.Equal(header.Path, core.DocumentPath);
        }
    }
}
