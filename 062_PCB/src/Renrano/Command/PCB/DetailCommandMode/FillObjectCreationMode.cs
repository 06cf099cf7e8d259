/*
 * Drives rectangular fill-area creation over two presses and uses CreatingMode as the step marker.
 * The first press, in NORMAL mode, adds a temporary fill object whose four vertices all sit on the
 * click point and switches to CREATING. The second press, in CREATING mode, checks the rectangle.
 * If the online DRC check returns false, it fixes the object, gives it handles and returns to
 * NORMAL. Subclasses supply only the command type.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Quad = Renrano.Data.PCB;
using Renrano.Interface.UI.Document;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Interface.Command;

namespace Renrano.Command.PCB.DetailCommandMode {
    abstract class FillObjectCreationMode : PressModeBase {
        #region Properties

        public abstract override PCBDetailCmdExecuteType CommandType { get; }

        #endregion Properties

        #region Methods

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore, int x, int y,
            DetailCommandModeManager detailCommandManager) {
         
            var vertex0 = dataCore.GetLogicPoint(new System.Drawing.Point(x, y));

            switch (dataCore.Environment.CreatingMode) {
                case Quad.PCBEnvironment.PCBCreatingMode.NORMAL:
                    var currentLayer = dataCore.Environment.CurrentLayer;
                    this.StartFillObject(dataCore, vertex0);
                    break;

                case Quad.PCBEnvironment.PCBCreatingMode.CREATING:
                    if (this.FinishFillObject(dataCore, vertex0)) {
                        dataCore.CommandManager.Commands.Refresh.Exucecute();
                    }
                    break;

                default:
                    break;
            }

         
            return OperationResult.CONTINUE;
        }

        /// <summary>
        /// All four vertices start on one point, so the shape begins as a degenerate rectangle. The
        /// click is stored in CircleFirstClickPoint so the second press can compare against it.
        /// </summary>
        protected void StartFillObject(IPCBDataCore dataCore, System.Drawing.PointL vertex0) {
            Quad::AbstractVoid newObject = BasicCreationModeForFillObject.CreateAppropriateFillObject(dataCore);
            dataCore.TempDataManager.SelectedObjects.Clear();
            dataCore.TempDataManager.Objects.Add(newObject);
            newObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
            newObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
            newObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
            newObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
            dataCore.Environment.CircleFirstClickPoint = vertex0;
            dataCore.Environment.CreatingMode = Quad.PCBEnvironment.PCBCreatingMode.CREATING;
        }

        protected bool FinishFillObject(IPCBDataCore dataCore, System.Drawing.PointL vertex0) {
            var tempObject = BasicCreationModeForFillObject.GetCurrentArea(dataCore);

            if (tempObject == null)
                return false;

            bool result = true;
            // Pressing the first point again does nothing but returns true, which makes the caller
            // refresh.
            if (dataCore.Environment.CircleFirstClickPoint != vertex0) {
                var rect = tempObject.GetArea();

                // A zero-width or zero-height area returns false, so there is no refresh and
                // creation stays in CREATING for another try. For example, an area 0 wide and 40
                // high is rejected here.
                if (rect.Height == 0 || rect.Width == 0) {
                    result = false;
                } else if (!new DetailCommand.DRC2.OnlineDRC(dataCore).Check()) {
                    using (dataCore.CreateSection_SheetMultiEntryCommand()) {
                        var fixedObjectIDs = FixTempObjectsCommand.Instance.Execute(dataCore);

                        if (fixedObjectIDs.Count > 0) {
                            // Only the first fixed object gets handles.
                            dataCore.TempDataManager.AddHandle(dataCore.DataManager.Objects[fixedObjectIDs.First()]);
                        }
                    }
                    dataCore.TempDataManager.Objects.Clear();
                    dataCore.Environment.CreatingMode = Quad.PCBEnvironment.PCBCreatingMode.NORMAL;
                }
            }

            return result;
        }

        #endregion Methods
    }
}
