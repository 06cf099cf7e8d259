using System;
using System.Threading.Tasks;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class PcbJobTests
    {
        /// <summary>
        /// Before each export the board checks whether it still has an initial-looking name (letters and underscores,
        /// then digits) and only then asks. A long letters-only name ending in another character is not such a name:
        /// the check answers at once and the export may go on.
        /// </summary>
        [Fact]
        public void TheExportNameCheckAnswersAtOnceForALongNameWithAHyphen()
        {
            _board.DoucmentName = "Mainboardcontrollerfrontpanelassemblyrev-";

            var check = Task.Run(() => _board.IsCanExport());

            Assert.True(check.Wait(TimeSpan.FromSeconds(20)), "the export name check did not finish");
            Assert.True(check.Result);
        }
    }
}
