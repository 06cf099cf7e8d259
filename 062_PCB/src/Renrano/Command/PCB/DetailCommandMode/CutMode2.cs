/*
 * Provides a cut mode in which a mouse press behaves exactly like a press in select mode. Only the
 * reported command type, CUT, differs. GetInstance hands out one shared instance.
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
    sealed class CutMode2 : PressModeBase {

        #region Fields

        private static CutMode2 _instance;

        #endregion Fields

        #region Constructors

        private CutMode2() { }

        #endregion Constructors

        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CUT; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Created on the first call and reused afterwards.
        /// </summary>
        public static CutMode2 GetInstance() {
            if (_instance == null) { _instance = new CutMode2(); }
            return _instance;
        }

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore,
                                                               int x,
                                                               int y,
                                                               DetailCommandModeManager detailCommandManager)
        {
            // Delegates to the shared select-mode instance with the same arguments, so any change
            // to press handling in select mode changes cut mode as well.
            return SelectPressMode.GetSelectPressMode().HandleMouseDown(dataCore, x, y, detailCommandManager);
        }

        #endregion Methods
    }
}
