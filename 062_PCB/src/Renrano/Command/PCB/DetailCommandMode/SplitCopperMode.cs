/*
 * Defines the copper split mode for all four edit types. Construction registers StateParameter and
 * the SplitCopperMode IsAutoEnd path, and forwards IsAutoEnd changes on those settings as this
 * mode's own notification. In Orthogonal creating mode State reports the SplitCopperMode thickness
 * and the X and Y offset of the old point from a reference point; other modes get one fixed
 * message. MakeReady installs a ShapeSnap, and the default snap mode is All.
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
    /// SplitCopperに関する処理フローを管理する
    /// </summary>
    public class SplitCopperMode : AbstractDetailCommandMode
    {
        public SplitCopperMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel};
        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.SPLIT_COPPER;

        protected override void Constracted()
        {
            base.Constracted();

            StateChangePropertyNames.Add("StateParameter");
            StateChangePropertyNames.Add("LibraryManager.Environment.Mode.SplitCopperMode.IsAutoEnd");
            // The handler forwards IsAutoEnd only; changes to any other property of the
            // SplitCopperMode settings are not re-raised.
            _parent.LibraryManager.Environment.Mode.SplitCopperMode.PropertyChanged += (p, x) => { if (x.PropertyName == "IsAutoEnd") OnPropertyChanged("IsAutoEnd"); };
        }

        public override string State
        {
            get
            {
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    // Orthogonal is the only creating mode with a computed readout; all others
                    // fall to ID1161.
                    case PCBEnvironment.PCBCreatingMode.Orthogonal:
                        //oldPoint
                        PointL oldPoint = _parent.LibraryManager.GetOldPoint();
                        //point
                        PointL selectedPoint = oldPoint;
                        // The reference point moves only when two or more temporary lines exist;
                        // otherwise it equals the old point and both offsets are 0.
                        if (_parent.LibraryManager.TempDataManager.Objects.LineIDs.Count() >= 2)
                        {
                            var l = _parent.LibraryManager.TempDataManager.Objects.LineIDs.ToArray();
                            // The second-to-last line's start point is taken, index Length - 2;
                            // with three lines that is index 1.
                            selectedPoint = _parent.LibraryManager.TempDataManager.Objects[l[l.Length - 2]].GetStartPoint();
                        }

                        var ev = _parent.LibraryManager.Environment;
                        // Example: old point (800, 400) and reference (500, 400) yield offsets 300
                        // and 0. Thickness and both offsets are each converted to the
                        // environment's unit before being passed to F on the ID1140 message.
                        return Renrano_.Message(LanguageMessages.Message.ID1140).F(
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(ev.Unit, ev.Mode.SplitCopperMode.Thickness),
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
            // The base preparation runs first, then a freshly created ShapeSnap becomes the
            // environment's custom snap.
            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// All is the default snap mode here, where SplitBoardMode uses Shape.
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.All;

        #endregion

    }
}
