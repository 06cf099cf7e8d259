/*
 * Handles a mouse press in the attribute-text creation mode by turning the pending temporary
 * objects into permanent ones and then redrawing. GetInstance hands out one shared instance.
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
    sealed class AttributeTextMode : PressModeBase {

        #region Fields

        private static AttributeTextMode _instance;

        #endregion Fields

        #region Constructors

        private AttributeTextMode() { }

        #endregion Constructors

        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CREATE_ATTRIBUTETEXT; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// The constructor is private, so this is the only way to get one.
        /// </summary>
        public static AttributeTextMode GetInstance() {
            if (_instance == null) { _instance = new AttributeTextMode(); }
            return _instance;
        }

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore,
                                                               int x,
                                                               int y,
                                                               DetailCommandModeManager detailCommandManager) {

            // The fix runs inside the section returned by CreateSection_SheetMultiEntryCommand.
            // Refresh runs only after the using block has closed that section.
            using (dataCore.CreateSection_SheetMultiEntryCommand()) {
                FixTempObjectsCommand.Instance.Execute(dataCore);
            }
            dataCore.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.CONTINUE;
        }

        #endregion Methods

    }
}
