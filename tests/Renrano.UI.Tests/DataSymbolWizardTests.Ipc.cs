using System;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>The wizard's 1608 chip resistor: its lands follow the density level's goals, its standard name, its unit.</summary>
    public partial class DataSymbolWizardTests
    {
        /// <summary>The 1608 chip resistor typed into the wizard (body 1.6 × 0.8 mm, height 0.45, terminals 0.3 mm).</summary>
        private Renrano.Data.DataSymbol.AbstractData Chip1608()
        {
            CreateChipSymbol();
            var chip = _symbol.DataManager.Data;
            chip.Calc.ActiveTerminalTypeWrap = chip.Calc.TerminalType[1];
            var dims = chip.Component.CompDimens;
            Set(dims.L1, 1.6);
            Set(dims.W1, 0.8);
            Set(dims.H1, 0.45);
            Set(dims.T1, 0.3);
            Set(dims.T2, 0.3);
            return chip;
        }

        private static long Um(double mm) => (long)Math.Round(mm * 1000) * um;

        [Fact]
        public void TheChipsLandsReachBeyondItsTerminalsByTheDensityGoals()
        {
            // The active density level (Nominal) of the chip's terminal kind.
            var goals = Chip1608().Calc.GetActiveTerminalSetting().GetActiveEnvironment();
            Assert.True(goals.Toe > 0);

            Assert.True(CreateFootprint());

            var lands = _footprint.DataManager.Objects.OfType<PadStack>()
                .Select(p => p.SharedInnerObjects.OfType<AbstractPad>().Single(l => l.LayerType == "Electric")).ToList();
            Assert.Equal(2, lands.Count);
            // Along the chip: the terminal with the toe and heel goals; across: the body with the side goal twice.
            Assert.All(lands, l => Assert.Equal(Um(0.3 + goals.Toe + goals.Heel), l.SharedHeight));
            Assert.All(lands, l => Assert.Equal(Um(0.8 + 2 * goals.Side), l.SharedWidth));
        }

        [Fact]
        public void TheWizardNamesTheChipByItsSizesAndLevel()
        {
            var chip = Chip1608();

            Assert.True(chip.DrawAll().isSucceeded);

            Assert.Equal("RESC1608X045N", chip.Component.Hedder.Name);
        }

        [Fact]
        public void AComponentSavedInMilReadsBackInMil()
        {
            var chip = Chip1608();
            chip.Component.Hedder.UnitWrap = UnitType.mil;

            Assert.True(CreateFootprint());

            Assert.Equal(UnitType.mil, DataSymbolDataConfig.DoDeserialize(_saved).Component.Hedder.UnitWrap);
        }
    }
}
