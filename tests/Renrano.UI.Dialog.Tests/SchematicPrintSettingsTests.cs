using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The schematic print dialog's settings (SchPrintDialog reads PrintSheets[i].IsPrint when it prints): choosing a
    /// sheet type switches to condition mode and ticks the sheets by the condition; ticking a sheet by hand clears the
    /// conditions and goes back to hand-picked sheets.
    /// </summary>
    public class SchematicPrintSettingsTests
    {
        [Fact]
        public void ConditionTicksSheetsAndAHandTickEndsIt()
        {
            var settings = new SchematicPrintSettings(null);
            var a = new PrintSheet { Name = "A", IsPrint = true };
            var b = new PrintSheet { Name = "B", IsPrint = false };
            settings.PrintSheets = new[] { a, b };
            Assert.False(settings.IsConditionMode);
            Assert.Same(a, settings.SelectedPrintSheet);

            settings.SchPrintTargetTypeSchematic = true;
            Assert.True(settings.IsConditionMode);
            // Sheets without data are printed whatever the condition.
            Assert.True(b.IsPrint);
            Assert.NotEqual(string.Empty, settings.SchPrintSelectionStatusText);

            b.IsPrint = false;
            Assert.False(settings.IsConditionMode);
            Assert.Equal(0, settings.SchPrintTargetSheetTypeFlags);
            Assert.False(settings.SchPrintTargetTypeSchematic);
        }
    }
}
