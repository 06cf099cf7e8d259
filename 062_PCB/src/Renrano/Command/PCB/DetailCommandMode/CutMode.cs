/*
 * Detail command mode for cutting the selected objects, allowed in custom pad, footprint, PCB and
 * panel editing. Its prompt depends only on whether anything is selected. MakeReady picks the
 * snap: when the copy command's helper finds net names in the selection, a SelectOriginalPointSnap
 * limited to those nets is used, and otherwise a ShapeSnap. The copy-origin and select-mode
 * options are stored as strings in the current command type's cut-mode setting and are converted
 * back when read.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CutMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Set in Constracted from _parent.LibraryManager. The four setting accessors below
        /// dereference it, so it must be non-null before they are called.
        /// </summary>
        private IPCBDataCore lm;

        public CutMode(DetailCommandModeManager parent) : base(parent)
        {

        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { Type.EditType.CustomPad, Type.EditType.FootPrint, Type.EditType.PCB, Type.EditType.Panel };
            }
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CUT;
            }
        }

        protected override void Constracted()
        {
            base.Constracted();
            // The null-conditional lets construction finish without a parent, but lm is then null.
            lm = _parent?.LibraryManager;
            StateChangePropertyNames.Add("COPY_ORIGIN_TYPE");
            StateChangePropertyNames.Add("SELECTMODE_TYPE");
        }

        public override string State
        {
            get
            {
                // An empty selection gives one prompt, and any selected ID gives the other.
                if (_parent.LibraryManager.TempDataManager.SelectedIDs.Any() is false)
                {
                    return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1103);
                }

                return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1121);
            }
            set
            {
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();

            // The net names are taken from the selection at activation. If the selection changes
            // later, the snap is not updated until MakeReady runs again.
            var netNames = DetailCommand.CopySelectedObjectsCommand.GetSelectedNetNames(_parent.LibraryManager);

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

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.NetWork;

        public void SetCopyOriginType(CopyOriginType type)
        {
            // Nothing is stored when the current command type's mode setting is missing or is not
            // a PCBEnvironmentModeCutMode.
            if (!(lm.Environment.GetModeSetting(lm.CommandManager.CurrentType) is PCBEnvironmentModeCutMode setting)) return;

            // The option is saved as its ToString text, and GetCopyOriginType parses it back with
            // ToCopyOriginType.
            setting.CopyOriginType = type.ToString();
        }

        public CopyOriginType GetCopyOriginType()
        {
            // Returns null rather than a default value when no cut setting exists, so callers must
            // handle null.
            if (!(lm.Environment.GetModeSetting(lm.CommandManager.CurrentType) is PCBEnvironmentModeCutMode setting)) return null;

            return setting.CopyOriginType.ToCopyOriginType();
        }

        public void SetSelectMode(SelectModeType type)
        {
            // Uses the same guard as the copy-origin setter and silently ignores a missing
            // setting.
            if (!(lm.Environment.GetModeSetting(lm.CommandManager.CurrentType) is PCBEnvironmentModeCutMode setting)) return;

            setting.SelectModeType = type.ToString();
        }

        public SelectModeType GetSelectMode()
        {
            // Returns null when no cut setting exists; otherwise the stored string is parsed by
            // ToSelectModeType.
            if (!(lm.Environment.GetModeSetting(lm.CommandManager.CurrentType) is PCBEnvironmentModeCutMode setting)) return null;

            return setting.SelectModeType.ToSelectModeType();
        }
    }
}
