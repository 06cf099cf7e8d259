using Renrano.QualenixDrawings.DxfConverter;
using Renrano.Type;
using Xunit;
using Pcb = Renrano.Data.PCB;

namespace Renrano.QualenixDrawings.DxfConverter.Tests
{
    /// <summary>
    /// The board export writes an item only when the category its kind falls into is ticked in the
    /// export dialog's object list; this mapping runs before any drawing kernel call.
    /// </summary>
    public class ExportCategoryTests
    {
        [Fact]
        public void BoardItemsFallIntoTheCategoriesOfTheirKind()
        {
            var line = new Pcb.Line(0, 0, 1000, 0, LineType.Solid, 100, 1, "Route");
            var track = new Pcb.Route();
            var pad = new Pcb.RoundPad();

            Assert.Equal(PCBFilterType.LineSegment.ToBit(), OdUtility.ChangeItemTypeToFillterType(line));
            Assert.Equal(PCBFilterType.RouteSegment.ToBit(), OdUtility.ChangeItemTypeToFillterType(track));
            Assert.Equal(PCBFilterType.PadStack.ToBit(), OdUtility.ChangeItemTypeToFillterType(pad));
        }

        [Fact]
        public void OnlyTheReferenceAttributeCountsAsReference()
        {
            var reference = new Pcb.AttributeText("REF-DES", "R1", "", true, 0, 0, 100, 100, 0, 10, false, false, false, TextType.Outline, 0, Align.LeftBottom, 1, "Silk");
            var value = new Pcb.AttributeText("VALUE", "10k", "", true, 0, 0, 100, 100, 0, 10, false, false, false, TextType.Outline, 0, Align.LeftBottom, 1, "Silk");

            Assert.Equal(PCBFilterType.Reference.ToBit(), OdUtility.ChangeItemTypeToFillterType(reference));
            Assert.Equal(PCBFilterType.AttributeText.ToBit(), OdUtility.ChangeItemTypeToFillterType(value));
        }
    }
}
