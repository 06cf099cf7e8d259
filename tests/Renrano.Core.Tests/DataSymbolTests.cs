using Renrano.Data.DataSymbol;
using Renrano.Type;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>The data-symbol (IPC footprint) calculation, as the library editor creates and draws a symbol.</summary>
    public class DataSymbolTests
    {
        [Fact]
        public void Small_outline_symbol_draws_with_its_own_terminal_settings()
        {
            var manager = new DataSymbolDataManager(null);
            manager.CreateData(new DataSymbolHeader(DataSymbolType.SMD_SmallOutlinePackage.ToString()));

            manager.Data.SetDemoData();

            Assert.Equal("Sop_B", manager.Data.Calc.GetActiveTerminalSetting().TerminalType.Key);
        }

        [Fact]
        public void Quad_pads_closer_than_the_pad_gap_are_widened_to_it()
        {
            // as FootprintBuilder2 fills it for a quad package whose inner span falls short of the minimum gap
            var calc = new QuadCalc
            {
                pitchA = 0.5, pitchB = 0.5, pinsA = 4, pinsB = 4, PadWidth = 0.3, xyRnd = 0.05, cRnd = 0.01, minSpcG = 0.2,
                Ref = new QuadCalc.sDimens { StartX = 0.1, EndX = 2.0, StartY = 0.1, EndY = 2.0 },
            };

            calc.CalcBasic();

            Assert.Equal(0.2, calc.Best.StartX, 5);
            Assert.Equal(0.2, calc.Best.StartY, 5);
            Assert.Equal(calc.Best.StartX, calc.gmin);
        }
    }
}
