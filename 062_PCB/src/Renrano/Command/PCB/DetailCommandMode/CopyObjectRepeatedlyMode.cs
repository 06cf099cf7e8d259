/*
 * Step machine for copying objects repeatedly: select an object, select the origin, paste, then
 * fix the paste. ChangeState moves between steps, raises the State change, shows the copy dialog,
 * and starts a history record each time the cycle returns to object selection. MakeReady and
 * ClosingMode both put the steps back to the start, call CloseMode and suspend ratsnest updates
 * for pasting; only MakeReady opens the history. PushuBackState and ResetState build helper
 * commands from the current mode manager. The remaining accessors hold the click point, the copy
 * origin and the area-select flag, and read or write choices in the mode setting.
 */
using Renrano.Command.PCB.CommandMode;
using static Renrano.Command.PCB.DetailCommand.CopyObjectRepeatedlyCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CopyObjectRepeatedlyMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// The values are explicit and run in step order from 0 to 3.
        /// </summary>
        public enum CopyObjectRepeatedlyState
        {
            CopyObjectRepeatedlyStateSelectObject = 0,
            CopyObjectRepeatedlyStateSelectOrigin = 1,
            CopyObjectRepeatedlyStatePaste = 2,
            CopyObjectRepeatedlyStatePasteFix = 3,
        }

        internal override EditType[] TargetEditTypes => new EditType[]
        {
            EditType.CustomPad,
            EditType.FootPrint,
            EditType.PCB,
            EditType.Panel
        };

        /// <summary>
        /// The current step. It is reset to object selection in Constracted, MakeReady and
        /// ClosingMode, and elsewhere it changes only through ChangeState.
        /// </summary>
        private CopyObjectRepeatedlyState m_lState;

        private IPCBDataCore m_IPCBDataCore;

        /// <summary>
        /// Set and read only through its accessors. Entering or leaving the mode does not reset it.
        /// </summary>
        private bool m_bIsSelectArea;

        private PointL m_posClick;

        /// <summary>
        /// Set through SetCopyOrigin. State subtracts it from the cursor point to show how far the
        /// copy has moved.
        /// </summary>
        private PointL m_posCopyOrigin;

        public CopyObjectRepeatedlyMode(DetailCommandModeManager parent) : base(parent)
        {

        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY;

        protected override void Constracted()
        {
            base.Constracted();
            m_lState = CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject;
            m_IPCBDataCore = _parent?.LibraryManager;
            StateChangePropertyNames.Add("State");
            StateChangePropertyNames.Add("CopyOriginType");
        }

        public override string State
        {
            get
            {
                switch (m_lState)
                {
                    case CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject:
                        return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1115);
                    case CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin:
                        return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1116);
                    case CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste:
                    // Both paste steps share one message, which shows the offset from the copy
                    // origin.
                    case CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePasteFix:

                        PointL ptOld = m_IPCBDataCore.GetOldPoint();

                        // The X and Y differences are converted from internal units into the
                        // environment's unit. Example: a point of (1500, 200) with an origin of
                        // (1000, 0) shows the converted values of 500 and 200.
                        return string.Format(System.LanguageMessages.GetResource((System.LanguageMessages.Message)1146), Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.Environment.Unit, ptOld.X - m_posCopyOrigin.X), Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.Environment.Unit, ptOld.Y - m_posCopyOrigin.Y));

                    // Reached only by an enum value outside the four steps, and falls back to the
                    // base text.
                    default:
                        return base.State;
                }
            }
            set
            {
                base.State = value;
            }
        }

        public void ChangeState(CopyObjectRepeatedlyState state)
        {
            // The field is assigned before the change is raised, so listeners read the new step's
            // text.
            m_lState = state;
            OnPropertyChanged("State");

            // The dialog is made visible on every step change, whatever the step.
            Renrano.Interface.RenranoModule.UIDialog.CopyObjectRepeatedlyDialog_SetVisibility(m_IPCBDataCore, true);

            // Only a return to object selection starts a new history, which marks the beginning of
            // a new copy cycle.
            if (state == CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject)
            {
                //履歴開始
                CopyObjectRepeatedlyPushBack.StartHistory(m_IPCBDataCore);
            }
        }

        public void PushuBackState()
        {
            // Returns without action when the command manager is not a PCBCommandManager or has no
            // current mode.
            DetailCommandModeManager parent = (m_IPCBDataCore.CommandManager as PCBCommandManager)?.CurrentMode;
            if (parent is null)
            {
                return;
            }
            CopyObjectRepeatedlyPushBack copyObjectRepeatedly = new CopyObjectRepeatedlyPushBack(m_IPCBDataCore, parent);
            // The push-back command is built from the data core and the current mode manager, and
            // it runs at once.
            copyObjectRepeatedly.PushBack();
        }

        public void ResetState()
        {
            DetailCommandModeManager parent = (m_IPCBDataCore.CommandManager as PCBCommandManager)?.CurrentMode;
            if (parent is null)
            {
                return;
            }
            // The next-cycle command runs before the temporary objects are cleared, so it still
            // sees them.
            CopyObjectRepeatedlyNext next = new CopyObjectRepeatedlyNext(m_IPCBDataCore, parent);
            next.Next();
            m_IPCBDataCore.TempDataManager.Clear(true);
        }

        public CopyObjectRepeatedlyState GetState()
        {
            return m_lState;
        }

        public override void MakeReady()
        {
            // The step is reset before anything else, so base preparation and any State read see
            // the first step.
            m_lState = CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject;
            DetailCommand.CopyObjectRepeatedlyCommand.CopyObjectRepeatedly.CloseMode(m_IPCBDataCore);

            // CloseMode and the ratsnest suspension run before base.MakeReady. The creating mode
            // is set afterwards, and the history is started last.
            DetailCommand.UpdateRatsCommand.Instance.SuspensionUpdateRatsForPaste(m_IPCBDataCore);
            base.MakeReady();

            m_IPCBDataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.SelectObject;

            //履歴開始
            CopyObjectRepeatedlyPushBack.StartHistory(m_IPCBDataCore);
        }

        public override void ClosingMode()
        {
            // Base closing runs first. The step, creating mode and temporary data are then reset,
            // and the same two calls as MakeReady follow.
            base.ClosingMode();


            m_lState = CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject;
            m_IPCBDataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.SelectObject;
            m_IPCBDataCore.TempDataManager.Clear(true);

            DetailCommand.CopyObjectRepeatedlyCommand.CopyObjectRepeatedly.CloseMode(m_IPCBDataCore);
            DetailCommand.UpdateRatsCommand.Instance.SuspensionUpdateRatsForPaste(m_IPCBDataCore);
        }

        /// <summary>
        /// 複製基準位置設定パラメータをセットする。
        /// </summary>
        /// <param name="type">複製基準位置設定パラメータ</param>
        public void SetCopyOriginType(CopyOriginType type)
        {
            // Only a PCBEnvironmentModeCopyObjectRepeatedlyMode setting is accepted. With any
            // other setting, or null, the call does nothing.
            if (!(m_IPCBDataCore.Environment.GetModeSetting(m_IPCBDataCore.CommandManager.CurrentType) is PCBEnvironmentModeCopyObjectRepeatedlyMode modeSetting)) { return; }

            modeSetting.CopyOriginType = type.ToString();
        }

        /// <summary>
        /// 複製基準位置設定パラメータを取得する。
        /// </summary>
        /// <returns>複製基準位置設定パラメータ</returns>
        public CopyOriginType? GetCopyOriginType()
        {
            // Returns null when the current command type has no setting of this mode's type.
            if (!(m_IPCBDataCore.Environment.GetModeSetting(m_IPCBDataCore.CommandManager.CurrentType) is PCBEnvironmentModeCopyObjectRepeatedlyMode modeSetting)) { return null; }

            return modeSetting.CopyOriginType.ToCopyOriginType();
        }

        /// <summary>
        /// 矩形選択したかのフラグをセットする
        /// </summary>
        /// <param name="is_select_multiple">矩形選択のフラグ</param>
        public void SetIsAreaSelect(bool is_select_multiple)
        {
            // Records whether the selection was made by rectangle.
            m_bIsSelectArea = is_select_multiple;
        }

        /// <summary>
        /// 矩形選択したかのフラグを取得する
        /// </summary>
        /// <returns>矩形選択のフラグ</returns>
        public bool GetIsSelectArea()
        {
            return m_bIsSelectArea;
        }

        /// <summary>
        /// 選択したオブジェクトを含むことが可能な始点を作成時の座標(単一選択用)
        /// </summary>
        /// <param name="point">始点の位置</param>
        public void SetClickCoordinates(PointL point)
        {
            // The click point stored for single selection. This class only stores it and hands it
            // back.
            m_posClick = point;
        }

        /// <summary>
        /// 選択したオブジェクトを含むことが可能な始点を作成時の座標(単一選択用)
        /// </summary>
        /// <returns>始点の位置</returns>
        public PointL GetClickCoordinates()
        {
            return m_posClick;
        }

        /// <summary>
        /// 複製基準位置を算出したときの複製基準座標をセットする
        /// </summary>
        /// <param name="point">複製基準座標</param>
        public void SetCopyOrigin(PointL point)
        {
            m_posCopyOrigin = point;
        }

        /// <summary>
        /// 単一選択矩形選択のパラメータをセットする。
        /// </summary>
        /// <param name="type">単一選択矩形選択のパラメータ</param>
        public void SetSelectMode(SelectModeType type)
        {
            // Stored by enum name in the same mode setting as the copy-origin type.
            if (!(m_IPCBDataCore.Environment.GetModeSetting(m_IPCBDataCore.CommandManager.CurrentType) is PCBEnvironmentModeCopyObjectRepeatedlyMode modeSetting)) { return; }
            modeSetting.SelectModeType = type.ToString();
        }

        /// <summary>
        /// 単一選択矩形選択のパラメータを取得する。
        /// </summary>
        /// <returns>単一選択矩形選択のパラメータ</returns>
        public SelectModeType? GetSelectMode()
        {
            if (!(m_IPCBDataCore.Environment.GetModeSetting(m_IPCBDataCore.CommandManager.CurrentType) is PCBEnvironmentModeCopyObjectRepeatedlyMode modeSetting)) { return null; }

            // Parsed back from the stored string.
            return modeSetting.SelectModeType.ToSelectModeType();
        }
    }
}
