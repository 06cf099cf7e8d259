/*
 * Forwards a dimension-type cycling request to a cached detail command, but only when the
 * application's limit state is below ViewerLimit; otherwise it reports UnOperated.
 */
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public partial class SwitchCreatingObjectsLengthDimensionTypeCommand : IPCBSwitchCreatingObjectsLengthDimensionTypeCommand {
      public CommandResponse Exucecute() {
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            // Looked up once, from the settings for the edit type current at that moment, and
            // reused on later calls.
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39372)) as CycleDimensionTypesCommand;
          }

          handler.CycleDimensionTypes(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      public string GetCommandString() => StringTable.GetString(39187);
    }
  }
}
