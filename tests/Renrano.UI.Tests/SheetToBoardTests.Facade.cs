using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.Serialize.Config;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class SheetToBoardTests
    {
        [Fact]
        public void TheBoardFromTheSheetThroughTheFacadeHoldsR1AndR2()
        {
            // The drawing settings' constructors read the Windows user's registry (through their spice path), which Mono
            // lacks; the blocks are made here without it (as the facade tests do). The default board name reads them.
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            var boards = _manager.PCBs().Count();

            // As the project's board-from-sheet command (063 CreatePcbFromSchematicCommand.CreatePcb) is reached.
            Assert.True(_manager.Commands.TransferToPCB.Exucecute());

            Assert.Equal(boards + 1, _manager.PCBs().Count());
            var board = ((IPCBDataCore)_manager.PCBs().Last()).Materialize();
            Assert.Equal(new[] { "R1", "R2" }, board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Select(f => f.Reference).OrderBy(r => r));
        }
    }
}
