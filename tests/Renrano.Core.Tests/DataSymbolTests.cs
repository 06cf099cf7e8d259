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
    }
}
