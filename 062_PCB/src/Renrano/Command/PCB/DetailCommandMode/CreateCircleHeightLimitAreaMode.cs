/*
 * Mode for creating a circular height-limit area in all four edit types. While the second click is
 * awaited, State shows the first click point and a value that Math.Instance.Diagonal computes from
 * that point and the cursor. All three values are converted with the library configuration's unit.
 * MakeReady clears the creating-void markers to -1 and snaps to shapes; the default snap mode is
 * LOCK.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// 円禁止領域　コマンド
    /// </summary>
    public class CreateCircleHeightLimitAreaMode : AbstractDetailCommandMode
    {
        internal override EditType[] TargetEditTypes => new EditType[]
        {
            EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel
        };

        public CreateCircleHeightLimitAreaMode(DetailCommandModeManager parent) : base(parent) { }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_HEIGHTLIMITAREA;

        protected override void Constracted()
        {

            base.Constracted();
            StateChangePropertyNames.Add("State");
            // The second watched property name is read from the string table rather than written
            // as a literal.
            StateChangePropertyNames.Add(StringTable.GetString(101974));
        }

        public override string State
        {
            get
            {

                PCBEnvironment.PCBCreatingMode creatingMode = _parent.LibraryManager.Environment.CreatingMode;
                // Only WaitingNextClick shows coordinates. Every other creating mode shows the
                // fixed prompt.
                if (creatingMode == PCBEnvironment.PCBCreatingMode.WaitingNextClick)
                {
                    var posFirst = _parent.LibraryManager.Environment.CircleFirstClickPoint;
                    var posOld = _parent.LibraryManager.GetOldPoint();

                    // The unit comes from LibConfig, not from the environment as in the rectangle
                    // mode. The values are the first point's X and Y, then the value that Diagonal
                    // gives for the first point and the cursor.
                    return string.Format(System.LanguageMessages.GetResource((System.LanguageMessages.Message)1148),
                        UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, posFirst.X),
                        UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, posFirst.Y),
                        UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, Math.Instance.Diagonal(posFirst.X, posFirst.Y, posOld.X, posOld.Y, true)));
                }
                return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1111);

            }
            set
            {
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();

            // Both markers are reset to -1 before the snap is installed, as in the other
            // area-creation modes.
            _parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            _parent.LibraryManager.Environment.CreatingVoidTargetID = -1;

            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get { return PCBEnvironment.PCBSnapMode.LOCK; }
        }
    }
}
