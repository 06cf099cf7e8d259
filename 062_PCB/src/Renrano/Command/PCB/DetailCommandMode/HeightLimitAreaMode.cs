/*
 * Selects the polygon height-limit area mode. Press handling comes unchanged from
 * HeightLimitAreaBaseMode, and this class adds the CREATE_HEIGHTLIMITAREA command type and a
 * single shared instance.
 */
using Quad = Renrano.Data.PCB;
using Renrano.Utility.Type;
using Sys = System;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Interface.Command;

namespace Renrano.Command.PCB.DetailCommandMode {
    sealed class HeightLimitAreaMode : HeightLimitAreaBaseMode {
        #region Fields

        private static HeightLimitAreaMode _instance;

        #endregion Fields

        #region Constructors

        private HeightLimitAreaMode() { }

        #endregion Constructors

        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA; }
        }

        #endregion Properties
      
        #region Methods

        /// <summary>
        /// Creates the instance on the first call and returns it on every later call. The
        /// constructor is private.
        /// </summary>
        public static HeightLimitAreaMode GetInstance() {
            if (_instance == null) {
                _instance = new HeightLimitAreaMode();
            }
            return _instance;
        }

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager detailCommandManager) {
            // Passes the press to the base polygon logic without change.
            return base.HandleMouseDown(dataCore, x, y, detailCommandManager);
        }

        #endregion Methods
    }
}
