/*
 * Mode for creating a rectangular height-limit area. While the second corner is awaited, State
 * shows the rectangle's width and height so far. It measures from the start of the first temporary
 * height-limit area's first path vertex to the cursor. MakeReady resets the creating-void markers
 * to -1 and installs a shape snap; the default snap is LOCK.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// 矩形禁止領域　コマンド
    /// </summary>
    public class CreateRectangleHeightLimitAreaMode : AbstractDetailCommandMode
    {
        internal override EditType[] TargetEditTypes => new EditType[]
        {
            EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel
        };

        public CreateRectangleHeightLimitAreaMode(DetailCommandModeManager parent) : base(parent) { }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLE_HEIGHTLIMITAREA;

        protected override void Constracted()
        {

            base.Constracted();
            StateChangePropertyNames.Add("State");
            // The extra watched property name comes from the string table.
            StateChangePropertyNames.Add(StringTable.GetString(100769));
        }

        public override string State
        {
            get
            {

                PCBEnvironment.PCBCreatingMode creatingMode = _parent.LibraryManager.Environment.CreatingMode;
                if (creatingMode == PCBEnvironment.PCBCreatingMode.WaitingNextClick)
                {
                    PCBEnvironment env = _parent.LibraryManager.Environment;

                    var posOld = _parent.LibraryManager.GetOldPoint();

                    // The start defaults to the cursor point, so the offsets are zero until a
                    // temporary area exists.
                    var posStart = posOld;
                    if (_parent.LibraryManager.TempDataManager.Objects.HeightLimitAreaIDs.Any())
                    {
                        // Uses only the first temporary height-limit area and the first element of
                        // its path.
                        var temp = _parent.LibraryManager.TempDataManager.Objects[_parent.LibraryManager.TempDataManager.Objects.HeightLimitAreaIDs.First()].SharedPathVertexes.First();

                        if (temp != null)
                        {
                            posStart = temp.GetStartPoint();
                        }
                    }

                    // Example: a start of (100, 100) and a cursor at (400, 250) give 300 and 150,
                    // converted into the environment's unit.
                    return Renrano.Utility.Extension.String_.F(System.Renrano_.Message((System.LanguageMessages.Message)1130),
                         UnitConverterD.Du2SomeUnit(env.Unit, posOld.X - posStart.X),
                         UnitConverterD.Du2SomeUnit(env.Unit, posOld.Y - posStart.Y));
                }
                // Every creating mode except WaitingNextClick shows this prompt.
                return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1161);

            }
            set
            {
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();

            // The markers are reset to -1 after base preparation and before the snap is installed.
            _parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            _parent.LibraryManager.Environment.CreatingVoidTargetID = -1;

            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override void ClosingMode()
        {
            base.ClosingMode();
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get { return PCBEnvironment.PCBSnapMode.LOCK; }
        }
    }
}
