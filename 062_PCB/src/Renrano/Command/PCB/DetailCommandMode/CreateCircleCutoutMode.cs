/*
 * Implements the detail command mode for a circular cutout. It reports CREATE_CIRCLE_CUTOUT for
 * custom pad, footprint, PCB and panel documents. The prompt is a fixed message except in the
 * ANKER creating mode, where it shows the first click and a Diagonal value to the pointer.
 * MakeReady resets two void indexes and clears the active drawing document's navigation line
 * instead of installing a custom snap. Object snapping is the default, and a separate grid default
 * is given for after the first click.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateCircleCutoutMode : AbstractDetailCommandMode
    {
        public CreateCircleCutoutMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
            : base(parent)
        {
        }

          internal override void ApplyModeSetting(DetailCommandInput p)
          {
          }

        internal override Renrano.Type.EditType[] TargetEditTypes
        {
            get
            {
                return new Renrano.Type.EditType[]
                {
                    Renrano.Type.EditType.CustomPad,
                    Renrano.Type.EditType.FootPrint,
                    Renrano.Type.EditType.PCB,
                    Renrano.Type.EditType.Panel
                };
            }
        }

        public override Renrano.Type.PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return Renrano.Type.PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT; }
        }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends two string-table names to StateChangePropertyNames after the base setup.
            StateChangePropertyNames.Add(StringTable.GetString(100369));
            StateChangePropertyNames.Add(StringTable.GetString(100356));
        }

        public override string State
        {
            get
            {
                var creatingMode = _parent.LibraryManager.Environment.CreatingMode;

                switch (creatingMode)
                {
                    #region 1

                    // NONE returns the same message as the default branch.
                    case PCBEnvironment.PCBCreatingMode.NONE:
                        {
                            return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1154);
                        }

                    #endregion

                    #region 2


                    case PCBEnvironment.PCBCreatingMode.NETORWITHOUTNET:

                        // NETORWITHOUTNET is the one mode with its own fixed message here.
                        return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1111);
                        

                    #endregion

                    #region  3

                    // The first stored click fills the first two placeholders, and the third is
                    // the Diagonal value from that click to the pointer from GetOldPoint. All
                    // three are converted into LibConfig.Unit.
                    case PCBEnvironment.PCBCreatingMode.ANKER:
                        {
                            var firstCenter = _parent.LibraryManager.Environment.CircleFirstClickPoint;
                            var oldPoint = _parent.LibraryManager.GetOldPoint();
                            return string.Format(System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1148),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)firstCenter.X),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)firstCenter.Y),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)Renrano.Utility.Math.Instance.Diagonal(firstCenter.X, firstCenter.Y, oldPoint.X, oldPoint.Y, true)));
                        }

                    #endregion

                    default:
                        // Unlisted creating modes fall back to the same message as NONE.
                        return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1154);
                }
            }
            set
            {
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            _parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            // This mode resets CreatingVoidIndex2 alongside CreatingVoidIndex, rather than
            // CreatingVoidTargetID as the area modes do. It then clears the navigation line on the
            // active drawing document, viewed as an IPCBDrawingDocument.
            _parent.LibraryManager.Environment.CreatingVoidIndex2 = -1;
            ((_parent.LibraryManager.DocumentManager.ActiveDrawingDocument as Renrano.Interface.UI.Document.IPCBDrawingDocument)).ClearNavigationLine();
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // Object snapping is the default before any click.
                return PCBEnvironment.PCBSnapMode.OBJECTSNAP;
            }
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapModeAfterFirstClick
        {
            get
            {
                // Grid snapping is the default once the first click has been made.
                return PCBEnvironment.PCBSnapMode.GRIDSNAP;
            }
        }
    }
}
