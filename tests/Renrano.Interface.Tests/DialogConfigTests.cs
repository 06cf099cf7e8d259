/*
 * Builds an IDF export option from dialog settings and checks the export setting it produces. The
 * dialog's unit and digit count carry over, while the board and library file kinds and the arc and
 * mirror flags take their defaults.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Xunit;

namespace Renrano.Interface.Tests
{
    public class DialogConfigTests
    {
        [Fact]
        public void An_idf_export_built_from_the_dialog_settings_takes_their_unit_and_the_default_file_kinds()
        {
            var config = new ExportIdfDialogConfig { IdfUnits = UnitType.mil.ToString(), OutputDigit = 4 };

            var setting = (ExportPcbIDFSetting)new ExportPcbIDFOption("board.emn", config).ExportSetting;

            // Assert.Same compares references, so these unit and extension values are shared
            // instances rather than enum values.
            Assert.Same(UnitType.mil, setting.UnitType);
            Assert.Equal(4, setting.OutputDigit);
            Assert.Same(IDFExtensionType.IDF_EMN, setting.BoardExtension);
            Assert.Same(IDFExtensionType.IDF_EMP, setting.LibExtension);
            Assert.True(setting.UseArcObjects);
            Assert.False(setting.PostMirror);
            // A unit the dialog has not filled in yet exports in millimetres.
            Assert.Same(UnitType.mm, new ExportIdfDialogConfig().UnitType);
        }
    }
}
