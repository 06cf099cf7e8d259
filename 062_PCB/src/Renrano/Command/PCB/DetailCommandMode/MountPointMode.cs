/*
 * Completes mount-point creation on a mouse press. Pending temporary objects are fixed, any mount
 * points that existed beforehand are deleted, and then the view is refreshed.
 */
using System.Linq;
using Quad = Renrano.Data.PCB;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommand;

namespace Renrano.Command.PCB.DetailCommandMode {
    sealed class MountPointMode : PressModeBase {

        #region Fields

        private static MountPointMode _instance;

        #endregion Fields

        #region Constructors

        private MountPointMode() { }

        #endregion Constructors

        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CREATE_MOUNT_POINT; }
        }

        #endregion Properties

        public static MountPointMode GetInstance() {
            if (_instance == null) { _instance = new MountPointMode(); }
            return _instance;
        }

        #region Methods

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore,
                                                               int x,
                                                               int y,
                                                               DetailCommandModeManager detailCommandManager) {

            using (dataCore.CreateSection_SheetMultiEntryCommand()) {
                // The IDs are copied into an array before fixing, so the delete below targets only
                // mount points that existed before this press and not the one just fixed.
                int[] mounts = dataCore.DataManager.Objects.MountPointIDs.ToArray();
                FixTempObjectsCommand.Instance.Execute(dataCore);

                // The fix and the delete both happen inside one multi-entry section. When there
                // were no earlier mount points, the delete is skipped.
                if (mounts.Any()) { dataCore.CommandManager.Commands.DeleteObjects.Exucecute(false, mounts); }
            }
            dataCore.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.CONTINUE;
        }

        #endregion Methods

    }
}
