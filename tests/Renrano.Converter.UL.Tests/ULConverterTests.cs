using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Renrano.Converter.UL.Tests
{
    /// <summary>
    /// The UL import as the main frame's import commands run it (061 ImportUlCommand, LibraryImportCommand):
    /// the provider of the file decides the path, MakeQCOM reads the file into a ULXmlDocument and converts it.
    /// Under Mono the conversion stops where the footprint step initializes the settings (the SPICE path
    /// asks Windows for the user's SID), so the tests follow the job through the provider and the reading
    /// of the document, and the error paths that stop MakeQCOM before it writes anything.
    /// </summary>
    public class ULConverterTests
    {
        // A library with one layer set, an SMD and a through-hole pad style, a footprint of two pads, a silk line and a circle,
        // a resistor symbol drawn with a line and an arc, and the component joining both.
        internal const string Library = @"<?xml version=""1.0"" encoding=""utf-8""?>
<UltraLibrarian>
  <Creator Name=""Renrano"" Major=""1"" Minor=""0"" Revision=""0"" />
  <setting unit=""mm"" />
  <LAYER name=""F.Cu"" layer=""1"" layertype=""Electric"" function="""" />
  <LAYER name=""F.SilkS"" layer=""1"" layertype=""Silk"" function="""" />
  <padstyle name=""SMD1"" Surface=""True"" Plated=""False"" IsVia=""False"" NoPaste=""False"" NoMask=""False"" Complex=""False"">
    <pad_shape layer=""F.Cu"" shape=""Square"" width=""40"" height=""60"" />
  </padstyle>
  <padstyle name=""TH1"" Surface=""False"" Plated=""True"" IsVia=""False"" NoPaste=""False"" NoMask=""False"" Complex=""False"" holesize=""30"">
    <pad_shape layer=""F.Cu"" shape=""Round"" width=""60"" height=""60"" />
    <pad_shape layer=""B.Cu"" shape=""Round"" width=""60"" height=""60"" />
    <HoleShape Shape=""Round"" Width=""30"" Height=""30"" />
  </padstyle>
  <footprint name=""R0603"" x=""0"" y=""0"" pick_x=""0"" pick_y=""0"">
    <pin number=""1"" name=""1"" style=""SMD1"" originx=""-30"" originy=""0"" rotation=""0"" />
    <pin number=""2"" name=""2"" style=""SMD1"" originx=""30"" originy=""0"" rotation=""90"" />
    <line layer=""F.SilkS"" x=""-60"" y=""40"" end_x=""60"" end_y=""40"" width=""5"" />
    <circle layer=""F.SilkS"" x=""-80"" y=""0"" start_angle=""0"" end_angle=""360"" radius=""5"" width=""5"" />
  </footprint>
  <SchSymbol Name=""RES"" OriginX=""0"" OriginY=""0"">
    <SchPolyline OriginX=""-100"" OriginY=""-40"" EndX=""100"" EndY=""-40"" Width=""10"" />
    <SchArc OriginX=""0"" OriginY=""0"" StartAngle=""0"" SweepAngle=""180"" Radius=""50"" Width=""10"" />
  </SchSymbol>
  <Component Name=""R1K"" DesignatorPrefix=""R"" FootPrint=""R0603"" TopHeight=""20"">
    <SchComponentPin Designator=""1"" SymPin=""1"" PinSwap=""0"" GateSwap=""0"" Gate=""1"" Group=""1"" Side=""Left"" Type=""Passive"" Name=""A"" />
    <SchComponentPin Designator=""2"" SymPin=""2"" PinSwap=""0"" GateSwap=""0"" Gate=""1"" Group=""1"" Side=""Right"" Type=""Passive"" Name=""B"" />
    <Symbol Sub_component_no=""1"" Gate_no=""1"" Symbol_id=""RES"" />
  </Component>
</UltraLibrarian>";

        [Fact]
        public void A_library_file_is_read_into_its_footprints_symbols_and_components()
        {
            using (var dir = new TempDir())
            {
                var doc = ULXmlDocument.Create(dir.Write("lib.xml", Library));

                // the creator marks a file of this program's own format; its layer styles and unit are taken
                Assert.Equal(ULConverter.LibraryProviders.RenranoConvert, doc.LibraryProvider);
                Assert.Equal(new[] { "F.Cu", "F.SilkS" }, doc.LayerStyles.Select(l => l.Name));
                Assert.Equal(ULConverter.ULUnits.Mm, doc.Setting.Unit);

                var pad = doc.AtPadStyleName("smd1");
                Assert.Equal(ULConverter.Padtype.SMD, pad.GetPadType());
                Assert.Equal(40d, pad.PadShapes.Single().Width);
                var through = doc.AtPadStyleName("TH1");
                Assert.Equal(ULConverter.Padtype.Through, through.GetPadType());
                Assert.Equal(30d, through.HoleShape.Width);

                var footprint = doc.AtFootPrintName("R0603");
                var pins = footprint.Childs.OfType<ULXmlNode_PCBPin>().ToList();
                Assert.Equal(new[] { "1", "2" }, pins.Select(p => p.Number));
                Assert.Equal(90d, pins[1].Rotation);
                Assert.Single(footprint.Childs.OfType<ULXmlNode_PCBLine>());
                Assert.Equal(5d, footprint.Childs.OfType<ULXmlNode_PCBArc>().Single().Radius);

                var symbol = doc.AtSymbolName("RES");
                Assert.Single(symbol.Childs.OfType<ULXmlNode_SCHLine>());
                Assert.Equal(180d, symbol.Childs.OfType<ULXmlNode_SCHArc>().Single().SweepAngle);

                var component = doc.AtComponentName("R1K");
                Assert.Equal("R", component.DesignatorPrefix);
                Assert.Equal(20d, component.TopHeight);
                Assert.Equal(new[] { "1", "2" }, component.Childs.OfType<ULXmlNode_SCHCompPin>().Select(p => p.Designator));
                Assert.Equal("RES", component.Childs.OfType<ULXmlNode_SCHComponent_AttachedSymbol>().Single().Name);
                Assert.Same(component, doc.FindComponentFrFootPrintName("r0603").Single());
            }
        }

        [Fact]
        public void A_library_file_without_whitespace_between_its_elements_is_read_whole()
        {
            using (var dir = new TempDir())
            {
                var doc = ULXmlDocument.Create(dir.Write("lib.xml", Regex.Replace(Library, @">\s+<", "><")));

                Assert.Equal(ULConverter.ULUnits.Mm, doc.Setting.Unit);
                Assert.Equal(new[] { "F.Cu", "F.SilkS" }, doc.LayerStyles.Select(l => l.Name));
                Assert.Equal(new[] { "SMD1", "TH1" }, doc.PadStyles.Select(p => p.Name));
                Assert.Equal("R0603", doc.FootPrints.Single().Name);
                Assert.Equal("RES", doc.Symbols.Single().Name);
                Assert.Equal("R1K", doc.Components.Single().Name);
            }
        }

        [Theory]
        [InlineData("<UltraLibrarian><CreatorAccountsID1/></UltraLibrarian>", ULConverter.LibraryProviders.UltraLibrarian)]
        [InlineData("<lib><SymbolUID/></lib>", ULConverter.LibraryProviders.SamacSys)]
        [InlineData("<lib><Information Name=\"Renrano\"/></lib>", ULConverter.LibraryProviders.RenranoConvert)]
        [InlineData("<lib><Information Name=\"Toshiba Electronic Devices and Storage\"/></lib>", ULConverter.LibraryProviders.Toshiba_Electronic_Devices_and_Storage)]
        [InlineData("<lib><Information Name=\"Other\"/><Component/></lib>", ULConverter.LibraryProviders.Unknown)]
        [InlineData("<lib><SymbolUID/><CreatorAccountsID1/></lib>", ULConverter.LibraryProviders.UltraLibrarian)]
        public void The_provider_that_the_import_commands_switch_on_is_the_last_marker_of_the_file(string xml, ULConverter.LibraryProviders expected)
        {
            using (var dir = new TempDir())
            using (var converter = new ULConverter())
            {
                Assert.Equal(expected, converter.GetLibraryProviderName(dir.Write("lib.xml", xml)));
            }
        }

        [Fact]
        public void Damaged_input_stops_the_conversion_before_a_parts_file_is_written()
        {
            using (var dir = new TempDir())
            using (var converter = new ULConverter())
            {
                var qcom = Path.Combine(dir.Path, "lib.qcom");

                // an element the reader does not know
                var unknown = dir.Write("unknown.xml", "<UltraLibrarian><Board/></UltraLibrarian>");
                var e = Assert.Throws<Exception>(() => converter.MakeQCOM(unknown, qcom, dir.Path, int.MaxValue));
                Assert.Equal("xml component node does not exist.", e.Message);

                // a component without the designator prefix it requires
                var incomplete = dir.Write("incomplete.xml", "<UltraLibrarian><Component Name=\"R1K\" FootPrint=\"\"/></UltraLibrarian>");
                Assert.Throws<ArgumentNullException>(() => converter.MakeQCOM(incomplete, qcom, dir.Path, int.MaxValue));

                // a child element the component reader does not know
                var child = dir.Write("child.xml", "<UltraLibrarian><Component Name=\"R1K\" DesignatorPrefix=\"R\" FootPrint=\"\"><Pad/></Component></UltraLibrarian>");
                Assert.Equal(ULConverter_Constant.ImportError_NoChildException, Assert.Throws<Exception>(() => converter.MakeQCOM(child, qcom, dir.Path, int.MaxValue)).Message);

                // no file, or no folder to write into
                Assert.Throws<Exception>(() => converter.MakeQCOM(Path.Combine(dir.Path, "none.xml"), qcom, dir.Path, int.MaxValue));
                Assert.Throws<Exception>(() => converter.MakeQCOM(dir.Write("lib.xml", Library), qcom, Path.Combine(dir.Path, "none"), int.MaxValue));

                Assert.False(File.Exists(qcom));
                Assert.False(Directory.Exists(Path.Combine(dir.Path, "catalog")) && Directory.EnumerateFiles(Path.Combine(dir.Path, "catalog")).Any());
            }
        }
    }
}
