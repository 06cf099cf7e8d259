/*
 * Defines the board split mode for CustomPad, footprint and PCB editing. Construction registers
 * StateParameter and the SplitBoardMode IsAutoEnd path, and re-raises IsAutoEnd changes from the
 * SplitBoardMode settings as this mode's own notification. In Orthogonal creating mode the State
 * getter reports the split thickness and the offset from a reference point, built from the old
 * point and the temporary lines. MakeReady installs a ShapeSnap, and snapping defaults to Shape.
 */
using System;
using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type; 
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;


namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// SplitBoardに関する処理フローを管理する
    /// </summary>
    public class SplitBoardMode : AbstractDetailCommandMode
    {
        public SplitBoardMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        /// <summary>
        /// Panel is not in this list, unlike SplitCopperMode's.
        /// </summary>
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB };
        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.SPLIT_BOARD;

        protected override void Constracted()
        {
            base.Constracted();

            StateChangePropertyNames.Add("StateParameter");
            StateChangePropertyNames.Add("LibraryManager.Environment.Mode.SplitBoardMode.IsAutoEnd");
            // Only IsAutoEnd changes on the SplitBoardMode settings are re-raised, under the same
            // name; other property names are ignored.
            _parent.LibraryManager.Environment.Mode.SplitBoardMode.PropertyChanged += (p, x) => { if (x.PropertyName == "IsAutoEnd") OnPropertyChanged("IsAutoEnd"); };
        }

        public override string State
        {
            get
            {
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    // Only the Orthogonal creating mode computes a live readout; every other mode
                    // returns ID1161.
                    case PCBEnvironment.PCBCreatingMode.Orthogonal:
                        var oldPoint = _parent.LibraryManager.GetOldPoint();
                        var l = _parent.LibraryManager.TempDataManager.Objects.LineIDs.ToArray();
                        PointL selectedPoint = oldPoint;
                        // With at least two temporary lines, the reference is the start point of
                        // the second-to-last one, index Length - 2; with fewer it stays the old
                        // point, so both offsets come out 0.
                        if (l.Length >= 2)
                            selectedPoint = _parent.LibraryManager.TempDataManager.Objects[l[l.Length - 2]].GetStartPoint();

                        var ev = _parent.LibraryManager.Environment;

                        // Example: old point (500, 300) and reference (200, 100) give offsets 300
                        // and 200 in internal units. Thickness and both offsets are converted to
                        // the environment's unit and passed to F on the ID1140 message.
                        return Renrano_.Message(LanguageMessages.Message.ID1140).F(
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(ev.Unit, ev.Mode.SplitBoardMode.Thickness),
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(ev.Unit, oldPoint.X - selectedPoint.X),
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(ev.Unit, oldPoint.Y - selectedPoint.Y)
                        );
                    default:
                        return LanguageMessages.GetResource(LanguageMessages.Message.ID1161);
                }
            }
            set
            {
                base.State = value;
            }
        }

        #endregion

        #region オーバーライド

        public override void MakeReady()
        {
            base.MakeReady();
            // A new ShapeSnap replaces the environment's custom snap after the base preparation.
            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Shape;

        #endregion

    }
}
