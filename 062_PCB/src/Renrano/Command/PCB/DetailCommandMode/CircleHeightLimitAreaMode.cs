/*
 * Creates a circular height-limit area with the same two-press circle logic as
 * CircleRestrictedAreaMode. It differs only in the command type it reports and in being reached
 * through one shared instance.
 */
using Quad = Renrano.Data.PCB;
using Renrano.Utility.Type;
using Sys = System;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Interface.Command;

namespace Renrano.Command.PCB.DetailCommandMode {
    sealed class CircleHeightLimitAreaMode : CircleRestrictedAreaMode {

        #region Fields

        private static CircleHeightLimitAreaMode _instance;

        #endregion Fields

        #region Constructors

        private CircleHeightLimitAreaMode() { }

        #endregion Constructors

        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CREATE_CIRCLE_HEIGHTLIMITAREA; }
        }

        #endregion Properties

        /// <summary>
        /// Creates the shared instance on first use. The private constructor keeps other code from
        /// making more.
        /// </summary>
        public static CircleHeightLimitAreaMode GetInstance() {
            if (_instance == null) { _instance = new CircleHeightLimitAreaMode(); }
            return _instance;
        }

        #region Methods

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore,
                                                               int x,
                                                               int y,
                                                               DetailCommandModeManager detailCommandManager) {
            // Adds no behavior of its own: the press goes straight to the circle creation in
            // CircleRestrictedAreaMode.
            return base.HandleMouseDown(dataCore, x, y, detailCommandManager);
        }


        #endregion Methods
    }
}
