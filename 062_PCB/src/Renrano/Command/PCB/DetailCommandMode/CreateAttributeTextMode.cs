/*
 * Defines the detail command mode for creating attribute text, built with a
 * DetailCommandModeManager as its parent. The mode reports the execute type CREATE_ATTRIBUTETEXT
 * and accepts footprint, PCB and panel documents. It always shows the same prompt. MakeReady
 * installs a ShapeSnap, and copper-shape snapping is the default.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateAttributeTextMode : AbstractDetailCommandMode
    {
        public CreateAttributeTextMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
            : base(parent)
        {
        }

        internal override void ApplyModeSetting(DetailCommandInput p)
        {
        }

        /// <summary>
        /// Builds a new three-element array on every read, so a caller that changes the result does
        /// not affect later reads. CustomPad is not in this list, unlike most of the circle modes.
        /// </summary>
        internal override Renrano.Type.EditType[] TargetEditTypes
        {
            get
            {
                Renrano.Type.EditType[] arr = new Renrano.Type.EditType[]
                {
                    Renrano.Type.EditType.FootPrint,
                    Renrano.Type.EditType.PCB,
                    Renrano.Type.EditType.Panel
                };
                return arr;
            }
        }

        public override Renrano.Type.PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return Renrano.Type.PCBDetailCmdExecuteType.CREATE_ATTRIBUTETEXT; }
        }

        protected override void Constracted()
        {
            base.Constracted();
        }

        public override string State
        {
            // The getter ignores the creating mode and any value passed to the setter, and always
            // returns the same localized message.
            get
            {
                #region 1点目

                return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1145);

                #endregion
            }
            set
            {
                // Assigned values are passed to the base class, but the getter above never reads
                // them back.
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            // The base preparation runs first and the ShapeSnap assignment is the last step, so
            // that snap is the custom snap in place when MakeReady returns.
            base.MakeReady();
            _parent.LibraryManager.Environment.CustomSnap = new Renrano.Command.PCB.ShapeSnap(_parent.LibraryManager);
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                return PCBEnvironment.PCBSnapMode.COPPERSHAPE;
            }
        }

        /// <summary>
        /// Returns false for this mode; among the modes shown here, this is the only one that
        /// overrides this flag.
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => false;
    }
}
