/*
 * Picks a net from a mouse press. It finds the object under the pointer, makes that object's net
 * the chosen one, moves the current layer onto the object and then returns to the detail mode that
 * was active before. What follows depends on whether that earlier mode was SELECT. Coming from
 * SELECT, navigation markers, the color filter and the running command are cleared. Coming from
 * any other mode, the clicked screen point is recorded instead.
 */
using System;
using System.Linq;
using Quad = Renrano.Data.PCB;
using Renrano.Utility.Type;
using Sys = System;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.UI;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;

namespace Renrano.Command.PCB.DetailCommandMode {
    sealed class ChooseNetPressMode : PressModeBase {

        #region Fields

        private static ChooseNetPressMode _instance;

        #endregion Fields

        #region Constructors

        private ChooseNetPressMode() { }

        #endregion Constructors

        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CHOOSE_NET; }
        }
        #endregion Properties

        #region Methods

        public static ChooseNetPressMode GetInstance() {
            if (_instance == null) { _instance = new ChooseNetPressMode(); }
            return _instance;
        }

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore,
                                                               int x,
                                                               int y,
                                                               DetailCommandModeManager detailCommandManager) {

            var document = dataCore.ActiveDocument;
            // Without an active document there is nothing to pick from, so the press is ignored.
            if (document == null) { return OperationResult.CONTINUE; }

            var navigation = GetNavigationPropertyCommand.Instance.Execute(dataCore);

            // The prioritised highlighted object is used only while it is still in the highlight
            // set. Otherwise the target of the first navigation object is used, and if there is
            // neither, the target stays null.
            Quad::AbstractData target = null;
            if (dataCore.Environment.TempEnv.PrioritisedHighlightdObject != null
                && dataCore.Environment.TempEnv.HighlightObjects.Contains(dataCore.Environment.TempEnv.PrioritisedHighlightdObject)) {
                target = dataCore.Environment.TempEnv.PrioritisedHighlightdObject;

            } else if (dataCore.TempDataManager.NavigationObjects.Any()) {
                target = dataCore.TempDataManager.NavigationObjects.First().TargetObject;
            }

            var selectedNet = string.Empty;
            if (target != null) {
                selectedNet = target.SharedNetName;
				// The new current layer comes from the target's layer span and is chosen relative
				// to the layer that is current now.
				dataCore.CommandManager.Commands.SetCurrentLayer.Exucecute(target.GetLayerLength().GetLayerWithin(dataCore.Environment.CurrentLayer));
            } else if (!KeyState.Instance.IsControlKeyDown) {
                return OperationResult.CONTINUE;
            }
            dataCore.CommandManager.Commands.ChooseNet.Exucecute(selectedNet);

			// This is read before SetCommandMode runs, so the branch below depends on the mode the
			// user came from.
			bool isChoose = dataCore.Environment.TempEnv.PreviousDetailMode == PCBDetailCmdExecuteType.SELECT;

            detailCommandManager.SetCommandMode(dataCore.Environment.TempEnv.PreviousDetailMode, true);

			if (isChoose)
			{
				dataCore.TempDataManager.NavigationObjects.Clear();
			}
			else {
				SetScreenPointCommand.Instance.Execute(dataCore, x, y);
				return OperationResult.CONTINUE;
			}
			dataCore.Environment.ColorFilter.Clear();
            dataCore.CommandManager.Commands.Cancel.Exucecute();

            return OperationResult.CONTINUE;
        }

        #endregion Methods
    }
}
