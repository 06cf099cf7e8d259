/*
 * Selects rectangle height-limit area creation. The two-press rectangle logic comes from
 * FillObjectCreationMode, and this class adds only the CREATE_RECTANGLE_HEIGHTLIMITAREA command
 * type and a shared instance.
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
    sealed class RectangleHeightLimitAreaMode : FillObjectCreationMode {
        #region Fields

        private static RectangleHeightLimitAreaMode _instance;

        #endregion Fields

        #region Constructors

        private RectangleHeightLimitAreaMode() { }

        #endregion Constructors

        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CREATE_RECTANGLE_HEIGHTLIMITAREA; }
        }

        #endregion Properties


        /// <summary>
        /// Creates the one instance on first use. The private constructor leaves this as the only
        /// way to get it.
        /// </summary>
        public static RectangleHeightLimitAreaMode GetInstance() {
            if (_instance == null) {
                _instance = new RectangleHeightLimitAreaMode();
            }

            return _instance;
        }

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager detailCommandManager) {
            // Defers entirely to the inherited rectangle creation.
            return base.HandleMouseDown(dataCore, x, y, detailCommandManager);
        }
    }
}
