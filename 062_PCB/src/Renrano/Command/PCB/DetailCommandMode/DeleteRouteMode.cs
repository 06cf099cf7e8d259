/*
 * Detail command mode for deleting routes, allowed in custom pad, PCB and panel editing. The
 * chosen delete method is stored as a string in the current command type's delete-mode setting,
 * and the prompt is picked from it. Only the point-to-point method uses the two-stage state held
 * in _deleteRouteState. ChangeState moves between the stages and keeps the environment's
 * CreatingMode and point-to-point targets in step. PushuBackState steps back one stage,
 * ClosingMode resets everything to idle, and SetDeleteType restarts the mode so a new method takes
 * effect at once.
 */
using System;
using System.Drawing;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class DeleteRouteMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// In the second stage ChangeState puts CreatingMode into POINT, and in the idle stage it
        /// puts it back to FREE.
        /// </summary>
        public enum DeleteRouteState
        {
            DeleteRouteStateIdle,
            DeleteRouteStatePointSectionFirstClick,
        }

        public enum DeleteRoutePropertyType
        {
            DeleteModeType
        }

        /// <summary>
        /// Starts idle in Constracted and goes back to idle through ClosingMode or through
        /// PushuBackState from the first-click stage.
        /// </summary>
        private DeleteRouteState _deleteRouteState;
        /// <summary>
        /// Set from _parent.LibraryManager in Constracted. It is null when there is no parent.
        /// </summary>
        private IPCBDataCore lm;

        public DeleteRouteMode(DetailCommandModeManager parent) : base(parent)
        {

        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { Type.EditType.CustomPad, Type.EditType.PCB, Type.EditType.Panel };
            }
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.DELETE_ROUTE;
            }
        }

        protected override void Constracted()
        {
            base.Constracted();

            _deleteRouteState = DeleteRouteState.DeleteRouteStateIdle;
            lm = _parent?.LibraryManager;
        }

        public override string State
        {
            get
            {
                // Falls back to base.State when lm is null, when the setting is not a delete-mode
                // setting, or when its string does not convert to a DeleteModeType.
                if (!(lm?.Environment.GetModeSetting(lm.CommandManager.CurrentType) is PCBEnvironmentModeDeleteMode setting)) return base.State;
                var type = setting.DeleteType.ToDeleteModeType();

                if (type == null) return base.State;

                // Line, rectangle and object selection share one message. Point-to-point shows one
                // message while idle and another in the first-click stage. Any other bit type
                // drops through to base.State.
                switch (type.ToBitType())
                {
                    case DeleteModeType.BitType.Utility_menu_line:
                        return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1117);
                    case DeleteModeType.BitType.Rectangle:
                        return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1117);
                    case DeleteModeType.BitType.PointToPoint:
                       if(_deleteRouteState == DeleteRouteState.DeleteRouteStateIdle)
                        {
                            return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1118);
                        }
                        else
                        {
                            return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1119);
                        }
                    case DeleteModeType.BitType.ObjectSelection:
                        return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1117);
                    default: break;
                }

                return base.State;
            }
            set
            {
                base.State = value;
            }
        }

        #region Mode method and property

        public void ChangeState(DeleteRouteState state)
        {
            _deleteRouteState = state;
            // The notification is raised after the field changes but before the environment is
            // updated below.
            OnPropertyChanged("DELETE_ROUTE_MODE");
            switch (state)
            {
                case DeleteRouteState.DeleteRouteStateIdle:
                    // Going idle drops any collected point-to-point targets and sets creation back
                    // to FREE. Entering the first-click stage only switches CreatingMode to POINT
                    // and leaves the targets as they are.
                    lm.Environment.TempEnv.PointToPointTargetObjects = null;
                    lm.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.FREE;
                    break;

                case DeleteRouteState.DeleteRouteStatePointSectionFirstClick:
                    lm.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.POINT;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// From the first-click stage this goes back to idle through ChangeState, which also clears
        /// the targets and raises the notification. When already idle it does nothing.
        /// </summary>
        public void PushuBackState()
        {
            switch (_deleteRouteState)
            {
                case DeleteRouteState.DeleteRouteStateIdle:
                    break;
                case DeleteRouteState.DeleteRouteStatePointSectionFirstClick:
                    ChangeState(DeleteRouteState.DeleteRouteStateIdle);
                    break;
                default:
                    break;
            }
        }

        public DeleteRouteState GetState()
        {
            return _deleteRouteState;
        }

        public void SetDeleteType(DeleteModeType type)
        {
            if (!(lm.Environment.GetModeSetting(lm.CommandManager.CurrentType) is PCBEnvironmentModeDeleteMode setting)) return;

            setting.DeleteType = type.ToString();
            // Calling ClosingMode and then MakeReady restarts the mode. This resets
            // _deleteRouteState to idle and clears the targets before the property change is
            // raised and the view is refreshed.
            ClosingMode();
            MakeReady();
            OnPropertyChanged(StringTable.GetString(100811));
            lm.CommandManager.Commands.Refresh.Exucecute();
        }

        public DeleteModeType GetDeleteType()
        {
            // Returns null when no delete-mode setting exists or when the stored string does not
            // convert.
            if (!(lm.Environment.GetModeSetting(lm.CommandManager.CurrentType) is PCBEnvironmentModeDeleteMode setting)) return null;

            return setting.DeleteType.ToDeleteModeType();
        }

        /// <summary>
        /// Area selection is active in every stage except the first-click stage of point-to-point
        /// deletion.
        /// </summary>
        public bool IsActiveSelectArea()
        {
            switch (_deleteRouteState)
            {
                case DeleteRouteState.DeleteRouteStateIdle:
                    return true;
                case DeleteRouteState.DeleteRouteStatePointSectionFirstClick:
                    return false;
                default:
                    return true;
            }
        }

        #endregion

        #region Recover

        public override void ClosingMode()
        {
            base.ClosingMode();
            lm.Environment.TempEnv.PointToPointTargetObjects = null;
            // The targets are cleared and the document state is reset before the stage and
            // CreatingMode return to idle and FREE. Unlike ChangeState, this path raises no
            // "DELETE_ROUTE_MODE" notification.
            DeleteRouteCommands.CommandStateReset.ResetDocumentState(lm);
            _deleteRouteState = DeleteRouteState.DeleteRouteStateIdle;

            lm.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.FREE;
        }

        #endregion
    }
}
