using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>What a board gives out: its rule-check counts.</summary>
    public class BoardOutputTests
    {
        [Fact]
        public void A_repeated_rule_check_counts_only_the_errors_of_its_own_run()
        {
            DesignFileTests.NewBoard(out var core);
            var errors = core.DataManager.ErrorDataDictionary;
            // as RuleCheckRunner runs a check twice: each run opens a section, which clears the last run's errors
            for (var run = 0; run < 2; run++)
                using (errors.CreateSection_AddingData(ErrorDataDictionaryType.DRC))
                    errors.AddDrcError(new DrcErrorConfig().SetType(ErrorType.Error, DRCCheckType.CopperTwist).SetLayer(1).SetTarget("GND").SetPoint(new PointL(0, 0)));

            Assert.Equal(1, errors.DrcErrorCount);
        }
    }
}
