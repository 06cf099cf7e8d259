/*
 * Defines the grid offset mode for all four edit types. MakeReady installs a LambdaPCBCustomSnap
 * on the shared environment, fed by pad stacks, vias, shapes, copper, cutouts, several area kinds,
 * routes and symbols from the document data. ClosingMode later clears the environment's
 * IsDrawCustomMove flag. The status text is one fixed message, and snapping defaults to Shape.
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


namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// GridOffsetに関する処理フローを管理する
    /// </summary>
    public class SetGridOffsetMode : AbstractDetailCommandMode
    {
        public SetGridOffsetMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.SET_GRID_OFFSET;

        protected override void Constracted()
        {
            base.Constracted();
        }

        public override string State
        {
            get
            {
                // All three branches return ID1144, so the creating mode does not affect the text.
                if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Free)
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1144);
                else if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.ManhattanFree)
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1144);
                else
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1144);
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
            // The base preparation runs before the custom snap is replaced, so the assignment
            // below is the snap left in place when MakeReady returns.
            base.MakeReady();
            // The object list is built inside a lambda, and Concat and Select are deferred, so the
            // ID collections are read when the snap enumerates the result, not when MakeReady
            // runs, and objects added later are seen. Concat keeps duplicates, so an ID in two
            // collections yields its object twice. Each ID is resolved through the Objects
            // indexer.
            _parent.LibraryManager.Environment.CustomSnap = new LambdaPCBCustomSnap(_parent.LibraryManager,
                () => _parent.LibraryManager.DataManager.Objects.AllPadStackIDs
                .Concat(_parent.LibraryManager.DataManager.Objects.ViaStackIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.ShapeObjectIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.CopperShapeIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.CutoutIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.AssemblyAreaIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.AllTypeRestrictedAreaIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.HeightLimitAreaIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.DesignRuleAreaIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.RouteIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.ArcRouteIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.PolyRouteIDs)
                .Concat(_parent.LibraryManager.DataManager.Objects.SymbolIDs)
                .Select(p => _parent.LibraryManager.DataManager.Objects[p]));
        }

        public override void ClosingMode()
        {
            // The flag is cleared after the base cleanup because it lives on the environment
            // shared through LibraryManager and nothing else in this class resets it.
            base.ClosingMode();

            _parent.LibraryManager.Environment.IsDrawCustomMove = false;
        }

        /// <summary>
        /// Shape is the default snap here, unlike the modes in this folder that return Disable.
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Shape;

        #endregion


    }
}
