using System;
using System.IO;
using System.Linq;
using Moq;
using Renrano.Converter.UL;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.UI.Factory;
using Renrano.Utility.Const;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Project = Renrano.Data.Project;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Importing another tool's library from the main frame: the UL file (061 <c>ImportUlCommand</c>, converting through
    /// 070's <c>ULConverter</c>), the UL file placed on a sheet (061 <c>LibraryImportCommand</c>) and the objects file the
    /// converters hand on (061 <c>ImportPartsOperation</c>), each sent as the main frame's facade writes its script.
    /// </summary>
    public partial class ProjectCloseTests
    {
        // The smallest UL library the converter's reader takes: the UL creator's account mark (the provider the import
        // checks), a pad style, a footprint of one pad, a symbol and the component joining both.
        private const string UlLibrary = @"<UltraLibrarian>
  <Creator Name=""UL""><CreatorAccountsID1 /></Creator>
  <setting unit=""mm"" />
  <padstyle name=""SMD1"" Surface=""True"" Plated=""False"" IsVia=""False"" NoPaste=""False"" NoMask=""False"" Complex=""False"">
    <pad_shape layer=""F.Cu"" shape=""Square"" width=""40"" height=""60"" />
  </padstyle>
  <footprint name=""R0603"" x=""0"" y=""0"" pick_x=""0"" pick_y=""0"">
    <pin number=""1"" name=""1"" style=""SMD1"" originx=""0"" originy=""0"" rotation=""0"" />
  </footprint>
  <SchSymbol Name=""RES"" OriginX=""0"" OriginY=""0"" />
  <Component Name=""R1K"" DesignatorPrefix=""R"" FootPrint=""R0603"">
    <SchComponentPin Designator=""1"" SymPin=""1"" PinSwap=""0"" GateSwap=""0"" Gate=""1"" Group=""1"" Side=""Left"" Type=""Passive"" Name=""A"" />
    <Symbol Sub_component_no=""1"" Gate_no=""1"" Symbol_id=""RES"" />
  </Component>
</UltraLibrarian>";

        private static string WriteUlLibrary()
        {
            var file = Path.Combine(Path.GetTempPath(), "renrano-ul-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, UlLibrary);
            return file;
        }

        /// <summary>How many times the main frame's message dialog showed the text given.</summary>
        private static int Shown(string text)
            => Mock.Get(RenranoModule.UIDialog).Invocations.Count(i => i.Method.Name == "MessageDialog_Show" && (string)i.Arguments[0] == text);

        [Fact]
        public void TheUlImportScriptHandsTheUlFileToTheConverter()
        {
            var main = MainFrame();
            var file = WriteUlLibrary();
            // Where the converter stops with this file in a fresh folder, as the import's own temporary folder is.
            var folder = Path.Combine(Path.GetTempPath(), "renrano-ul-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string stop;
            using (var converter = new ULConverter())
                stop = Assert.ThrowsAny<Exception>(() => converter.MakeQCOM(file, Path.Combine(folder, "lib.qcom"), folder, int.MaxValue)).Message;

            var shown = Shown(LM.GetResource(LM.Message.Mes_InvalidFileFormatError) + "¥n" + stop);
            // The UL dialog's import script with the file's path: taken as a UL library and converted (a file of another
            // provider would end on the unsupported-provider text), the import ends on the converter's stop.
            Assert.True(main.Send("[MRU]" + main.Commands.ImportULFile.GetCommandString(file)));

            Assert.Equal(shown + 1, Shown(LM.GetResource(LM.Message.Mes_InvalidFileFormatError) + "¥n" + stop));
            File.Delete(file);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheUlPlaceScriptTakesTheFileToTheImportIntoTheSheetsProject()
        {
            var main = MainFrame();
            var project = new Project();
            project.SetHeader((AbstractHeader)new Parts.Header_projects(Parts.Header.Spatials.qproj).CreateNotFoundObject(), "Proj");
            var manager = ManagerFactory.Instance.CreateProjectManager(_window.Object, project, true);
            manager.AddSheetAs("", "Sheet", true);
            var path = manager.Sheets.Single().DocumentPath;
            _documents.Setup(d => d.GetDocument(path)).Returns(Mock.Of<IDrawingDocument>(d => d.ParentProject == manager));
            var file = WriteUlLibrary();

            // The project storage setting on, as the program's start reads it: the sheet's document, its project and the
            // project's store are found and the file goes to the conversion, which ends on the import's error.
            var shown = Shown(LM.GetResource(LM.Message.Mes_ImportError));
            Parts.SetUseProjectIO(true);
            try
            {
                Assert.True(main.Send("[MRU]" + main.Commands.PlaceULFile.GetCommandString(path, file)));
            }
            finally
            {
                Parts.SetUseProjectIO(false);
            }

            Assert.Equal(shown + 1, Shown(LM.GetResource(LM.Message.Mes_ImportError)));
            File.Delete(file);
        }

        [Fact]
        public void TheObjectsFileScriptTheConvertersSendReachesTheObjectsImportWhichADocumentUnderReviewRefuses()
        {
            var main = MainFrame();
            // The state the limit observer sets for a document read-only under review. (With a licence the import opens
            // the file and stops on its version check, a query of the hidden string table.)
            ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;

            // Refused by the import's limit; the script found no command and passed as sent.
            Assert.False(main.Send("[MRU]" + main.Commands.ImportObjectsFile.GetCommandString("lib.qcom")));
        }
    }
}
