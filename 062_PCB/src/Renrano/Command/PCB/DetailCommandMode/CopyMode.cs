/*
 * Copy command mode for custom pad, footprint, PCB and panel editing. Constracted caches the
 * parent's library manager and registers the property names that signal a state change. State then
 * shows one of two prompts, depending on whether anything is selected. MakeReady installs a snap
 * that suits the selection. The accessor pairs store copy-origin and select-mode choices as
 * strings in the mode setting of the current command type, and they do nothing, or return null,
 * when that setting is not a copy-mode setting.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// 複製編集コマンド
    /// </summary>
    public class CopyMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// パーツデータ取得用IPCBDataCore
        /// </summary>
        private IPCBDataCore m_IPCBDataCore;

        /// <summary>
        /// A new array is built on each read, so callers cannot change the mode's list.
        /// </summary>
        internal override EditType[] TargetEditTypes => new EditType[]
        {
            EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyMode(DetailCommandModeManager parent) : base(parent) { }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.COPY;

        protected override void Constracted()
        {
            base.Constracted();

            // The null-conditional leaves the cached core null when there is no parent; every
            // accessor below dereferences it.
            m_IPCBDataCore = _parent?.LibraryManager;

            // Both names are added here, so changes to State or CopyOriginType are treated as
            // state changes.
            StateChangePropertyNames.Add("State");

            StateChangePropertyNames.Add("CopyOriginType");
        }

        public override string State
        {
            get
            {
                // An empty selection gives the first prompt. One or more selected IDs give the
                // second.
                if (!_parent.LibraryManager.TempDataManager.SelectedIDs.Any())
                {
                    return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1102);
                }

                return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1120);

            }
            set
            {
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Base preparation runs first, and then the custom snap is replaced. If the selected
            // objects have net names, SelectOriginalPointSnap is given those names; otherwise a
            // ShapeSnap is used.
            var netNames = CopySelectedObjectsCommand.GetSelectedNetNames(_parent.LibraryManager);
            if (netNames.Any())
            {
                _parent.LibraryManager.Environment.CustomSnap = new SelectOriginalPointSnap(_parent.LibraryManager, netNames);
            }
            else
            {
                _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
            }
        }

        public override void ClosingMode()
        {
            base.ClosingMode();

        }

        /// <summary>
        /// The default snap mode is FOCUS.
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get { return PCBEnvironment.PCBSnapMode.FOCUS; }
        }

        /// <summary>
        /// 複製基準位置設定パラメータをセットする。
        /// </summary>
        /// <param name="type">複製基準位置設定パラメータ</param>
        public void SetCopyOriginType(CopyOriginType type)
        {
            // The pattern match also fails on null or on any other mode-setting type, and the
            // value is then dropped silently.
            if (!(m_IPCBDataCore.Environment.GetModeSetting(m_IPCBDataCore.CommandManager.CurrentType) is PCBEnvironmentModeCopyMode modeSetting)) { return; }

            // The enum is stored by name. GetCopyOriginType parses it back with ToCopyOriginType.
            modeSetting.CopyOriginType = type.ToString();
        }

        /// <summary>
        /// 複製基準位置設定パラメータを取得する。
        /// </summary>
        /// <returns>複製基準位置設定パラメータ</returns>
        public CopyOriginType? GetCopyOriginType()
        {
            // Returns null when the current command type has no copy-mode setting, not a default
            // enum value.
            if (!(m_IPCBDataCore.Environment.GetModeSetting(m_IPCBDataCore.CommandManager.CurrentType) is PCBEnvironmentModeCopyMode modeSetting)) { return null; }

            return modeSetting.CopyOriginType.ToCopyOriginType();
        }

        /// <summary>
        /// 単一選択矩形選択のパラメータをセットする。
        /// </summary>
        /// <param name="type">単一選択矩形選択のパラメータ</param>
        public void SetSelectMode(SelectModeType type)
        {
            if (!(m_IPCBDataCore.Environment.GetModeSetting(m_IPCBDataCore.CommandManager.CurrentType) is PCBEnvironmentModeCopyMode modeSetting)) { return; }
            // Stored as the enum's name string, the same way as the copy-origin type.
            modeSetting.SelectModeType = type.ToString();
        }

        /// <summary>
        /// 単一選択矩形選択のパラメータを取得する。
        /// </summary>
        /// <returns>単一選択矩形選択のパラメータ</returns>
        public SelectModeType? GetSelectMode()
        {
            if (!(m_IPCBDataCore.Environment.GetModeSetting(m_IPCBDataCore.CommandManager.CurrentType) is PCBEnvironmentModeCopyMode modeSetting)) { return null; }

            // Converted back from the stored string by ToSelectModeType.
            return modeSetting.SelectModeType.ToSelectModeType();
        }
    }
}
