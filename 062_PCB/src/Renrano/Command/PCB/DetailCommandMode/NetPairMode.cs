/*
 * Pairs two nets over two presses. The first press on an object with a real net highlights it,
 * stores its net in SelectedNetName and switches to CREATING. The second press opens the net-pair
 * dialog for the stored net and the clicked object's net. Presses with no navigation target, or on
 * a dummy or empty net, are ignored without a refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Quad = Renrano.Data.PCB;
using Renrano.Interface.UI.Document;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommandMode {
    sealed class NetPairMode : PressModeBase {

        #region Fields

        private static NetPairMode _instance;

        #endregion Fields

        #region Constructors

        private NetPairMode() { }

        #endregion Constructors

        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CREATE_NET_PAIR; }
        }

        #endregion Properties

        public static NetPairMode GetInstance() {
            if (_instance == null) {
                _instance = new NetPairMode();
            }

            return _instance;
        }

        #region Methods

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore,
                                                               int x,
                                                               int y,
                                                               DetailCommandModeManager detailCommandManager) {

            var navigation = GetNavigationPropertyCommand.Instance.Execute(dataCore);
            if (navigation == null) {
                return OperationResult.CONTINUE;
            }

            var targetObject = navigation.TargetObject;

            if (targetObject == null) {
                return OperationResult.CONTINUE;
            }

            if (targetObject.SharedNetName.IsDummyNetOrEmptyNet()) { return OperationResult.CONTINUE; }

            if (dataCore.Environment.CreatingMode == Quad::PCBEnvironment.PCBCreatingMode.NORMAL) {
                HighLightFilter.HighLightTargetObjects(dataCore, new List<Quad::AbstractData>() { targetObject });
                dataCore.Environment.SelectedNetName = targetObject.SharedNetName;
                dataCore.Environment.CreatingMode = Quad::PCBEnvironment.PCBCreatingMode.CREATING;
            } else {

                string selectedNetName = dataCore.Environment.SelectedNetName;
                string targetNetName = targetObject.SharedNetName;
                // The clicked object gets handles before the dialog opens.
                dataCore.TempDataManager.AddHandle(targetObject);

                // ShowDialog returns a nullable bool, so only an explicit true counts as
                // confirmation and resets the state.
                if (Renrano.Interface.RenranoModule.UIDialog.CreatePCBEditNetPairDialog(dataCore, selectedNetName, targetNetName).ShowDialog() == true) {
                    this.resetState(dataCore);
                } else {
                    // On cancel, the state is still reset if the stored net already belongs to a
                    // differential pair. Otherwise only the second object is deselected and
                    // CREATING remains, so another partner can be picked.
                    if (dataCore.Environment.DesignRule.DifferentialPair.Pair.Any(
                        p => p.NetName1 == selectedNetName || p.NetName2 == selectedNetName)) {
                        this.resetState(dataCore);
                    } else {
                        dataCore.TempDataManager.SelectedObjects.Remove(targetObject);
                    }
                }
            }

            dataCore.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.CONTINUE;
        }

        /// <summary>
        /// Passing an empty list clears the highlight set by the first press. The stored net name
        /// and the creating mode go back to their starting values.
        /// </summary>
        private void resetState(IPCBDataCore dataCore) {
            HighLightFilter.HighLightTargetObjects(dataCore, new List<Quad::AbstractData>());
            dataCore.Environment.SelectedNetName = string.Empty;
            dataCore.Environment.CreatingMode = Quad::PCBEnvironment.PCBCreatingMode.NORMAL;
        }

        #endregion Methods
    }
}
