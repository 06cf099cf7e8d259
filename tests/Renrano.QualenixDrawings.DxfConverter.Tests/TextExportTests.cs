using Renrano.QualenixDrawings.DxfConverter;
using Xunit;

namespace Renrano.QualenixDrawings.DxfConverter.Tests
{
    /// <summary>
    /// A text written to the drawing has its \U+XXXX escapes turned into character codes first.
    /// </summary>
    public class TextExportTests
    {
        [Fact]
        public void AUnicodeEscapeBecomesTheCodeOfItsHexDigits()
        {
            Assert.Equal("25&#176;C", OdUtility.GetUnicodeString(@"25\U+00B0C"));
        }
    }
}
