using System.Linq;
using Renrano.Type;
using Xunit;

namespace Renrano.Type.Tests
{
    public class DefinitionedAttributeTests
    {
        // BOM export writes ExportBOM / ExportNet as their inverted NoMount / MechanismElement
        // form, and import turns them back: a round trip must restore name and value.
        [Theory]
        [InlineData("ExportBOM", "NoMount", "False", "True")]
        [InlineData("ExportBOM", "NoMount", "True", "False")]
        [InlineData("ExportNet", "MechanismElement", "False", "True")]
        public void ExportAndImportInvertTheFlagAndRestoreIt(string name, string exported, string value, string exportedValue)
        {
            var export = DefinitionedAttribute.ConvertAttributeNameToExport(name, value);
            Assert.Equal((exported, exportedValue), export);
            Assert.Equal((name, value), DefinitionedAttribute.ConvertAttributeNameToImport(export.Attribute, export.Value));
            Assert.Equal("Reference", DefinitionedAttribute.ConvertAttributeNameToExport("Reference"));
        }

        // A true NoMount is written as its own name and an untrue one as empty text; import
        // reads only the name back as true.
        [Fact]
        public void NoMountValueIsWrittenAsItsNameAndReadBack()
        {
            Assert.Equal("NoMount", DefinitionedAttribute.ConvertValueToExportString("NoMount", "true"));
            Assert.Equal("", DefinitionedAttribute.ConvertValueToExportString("NoMount", "False"));
            Assert.Equal(true.ToString(), DefinitionedAttribute.ConvertValueToImportString("NoMount", "NoMount"));
            Assert.Equal(false.ToString(), DefinitionedAttribute.ConvertValueToImportString("NoMount", ""));
            Assert.Equal("x", DefinitionedAttribute.ConvertValueToImportString("Value", "x"));
        }

        // Keys of MountType, ElectricalPartType and Item carry a leading dot that the screens
        // never show; UCR / CCM / SPICE prefixes are stripped for display.
        [Fact]
        public void ViewNamesAndKeysMapBothWays()
        {
            Assert.Equal(".MountType", DefinitionedAttribute.FromViewName("MountType"));
            Assert.Equal("Value", DefinitionedAttribute.FromViewName("Value"));
            Assert.Equal("MountType", DefinitionedAttribute.ToViewName(".MountType"));
            Assert.Equal("Value", DefinitionedAttribute.ToViewName(".UCR.Value"));
            Assert.Equal("Model", DefinitionedAttribute.ToViewName(".SPICE.Model"));
            Assert.Equal("CCM_ID", DefinitionedAttribute.CCM_ID.ViewName);
            Assert.Equal("UCR_ID", DefinitionedAttribute.ToViewName("UCR_ID"));
            Assert.Same(DefinitionedAttribute.CCM_ID, DefinitionedAttribute.ViewNameToAttributes["CCM_ID"]);
            Assert.True(DefinitionedAttribute.IsFrameAttribute("SheetName"));
            Assert.False(DefinitionedAttribute.IsFrameAttribute("Value"));
            Assert.True(DefinitionedAttribute.IsUcrOrCcmAttribute(DefinitionedAttribute.ToCcmAttribute("Price")));
        }
    }

    public class CatalogueTests
    {
        // The NC drill settings keep the drill kind by name ("RoundDrill" by default) and find it
        // again in the catalogue; pad and drill kinds of one shape must stay apart.
        [Fact]
        public void PcbItemKindsAreFoundByNameAndBit()
        {
            Assert.Same(PCBItemType.RoundDrill, PCBItemType.Dictionary["RoundDrill"]);
            Assert.NotEqual(PCBItemType.RoundPad.ToString(), PCBItemType.RoundDrill.ToString());
            Assert.NotEqual(PCBItemType.Arc.ToString(), PCBItemType.ArcRoute.ToString());
            Assert.Same(PCBItemType.ArcRoute, PCBItemType.BigIntDictionary[PCBItemType.ArcRoute.ToBit()]);
            Assert.Equal((int)PCBItemType.BitType.__END_OF_ENUM, PCBItemType.Dictionary.Count);
        }

        // The cycle-align command steps each object to the next alignment, wrapping at the end.
        [Fact]
        public void CycleAlignStepsAndWraps()
        {
            Assert.Same(Align.LeftCenter, TypeIncrementer.Instance.GetNextItem(Align.Dictionary, Align.LeftBottom.ToString()));
            Assert.Same(Align.LeftBottom, TypeIncrementer.Instance.GetNextItem(Align.Dictionary, Align.RightTop.ToString()));
            Assert.Null(TypeIncrementer.Instance.GetNextItem(Align.Dictionary, "none"));
        }

        // Frame zone labels: 1..n, n..1, A..Z then AA, AB, ..., and the same letters reversed.
        [Fact]
        public void FrameZoneLabels()
        {
            Assert.Equal(new[] { "1", "2", "3" }, ZoningSymbolType.NumericalAscending.GetDisplayChars(3));
            Assert.Equal(new[] { "3", "2", "1" }, ZoningSymbolType.NumericalDescending.GetDisplayChars(3));
            var letters = ZoningSymbolType.AlphabeticalAscending.GetDisplayChars(28);
            Assert.Equal(new[] { "A", "Z", "AA", "AB" }, new[] { letters[0], letters[25], letters[26], letters[27] });
            Assert.Equal(letters.Reverse(), ZoningSymbolType.AlphabeticalDescending.GetDisplayChars(28));
            Assert.Equal(4, ZoningSymbolType.None.GetDisplayChars(4).Count(string.IsNullOrEmpty));
        }
    }
}
