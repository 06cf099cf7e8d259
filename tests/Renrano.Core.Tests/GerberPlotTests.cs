using System.IO;
using System.Linq;
using Renrano.Data.Gerber;
using Renrano.Data.Serialize.Config;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>
    /// A Gerber plot read as the Gerber view and the board's Gerber import read it (GerberDataManager.AddGerber), turned
    /// into board shapes for a layer (GerberPaser.ToPCBData) and measured for the view's extent (GetArea).
    /// </summary>
    public class GerberPlotTests
    {
        private const long mm = 1000000000;

        [Fact]
        public void APlotsShapesLieWhereItsAperturesPutThem()
        {
            // The layer colours come from the colour palette, which the settings load fills with its defaults.
            AbstractConfig.ColorPalette.AfterDeserialize();
            var plot = Path.GetTempFileName();
            // An empty region, then a 1 x 0.5 mm rectangle drawn from (2, 2) to (12, 12) mm, a 1 x 1 mm oval flashed at
            // (5, 2), a macro of a 0.2 mm line from (0, 0) to (1, 0) flashed at (5, 5), and one of a square (centre (1, 1),
            // 2 mm across its corners) with a 0.5 mm circle on that centre flashed at (8, 5).
            File.WriteAllText(plot, "%FSLAX34Y34*%\n%MOMM*%\n%AMVL*20,1,0.2,0,0,1,0,0*%\n%AMPG*5,1,4,1,1,2,0*1,1,0.5,1,1*%\n"
                + "%ADD10R,1.0X0.5*%\n%ADD11O,1.0X1.0*%\n%ADD12VL*%\n%ADD13PG*%\nG36*\nG37*\n"
                + "D10*\nX20000Y20000D02*\nX120000Y120000D01*\nD11*\nX50000Y20000D03*\nD12*\nX50000Y50000D03*\nD13*\nX80000Y50000D03*\nM02*\n");
            try
            {
                var dm = new GerberDataManager();
                dm.AddGerber(plot);

                var shapes = GerberPaser.ToPCBData(dm, plot, 1, "Electric").Select(s => s.GetArea()).Select(a => new[] { a.X, a.Y, a.Width, a.Height });
                Assert.Equal(new[]
                {
                    new[] { 3 * mm / 2, 7 * mm / 4, 11 * mm, 21 * mm / 2 },
                    new[] { 9 * mm / 2, 3 * mm / 2, mm, mm },
                    new[] { 5 * mm, 49 * mm / 10, mm, mm / 5 },
                    new[] { 8 * mm, 5 * mm, 2 * mm, 2 * mm },
                    new[] { 35 * mm / 4, 23 * mm / 4, mm / 2, mm / 2 },
                }, shapes);
                var area = dm.GetArea(plot);
                Assert.Equal(new[] { 3 * mm / 2, 3 * mm / 2, 43 * mm / 4, 43 * mm / 4 }, new[] { area.X, area.Y, area.Width, area.Height });
            }
            finally
            {
                File.Delete(plot);
            }
        }
    }
}
