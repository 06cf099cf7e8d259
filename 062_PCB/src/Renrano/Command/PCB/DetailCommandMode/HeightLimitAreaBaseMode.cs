/*
 * Builds a polygonal height-limit area one press at a time. The first press, in NORMAL mode,
 * creates a temporary fill object with three vertices on the click and switches to
 * CREATING_POLYGON. Each later press does one of three things. A press exactly on the first vertex
 * closes the polygon through the DoubleClick command. A press that hits tail vertices shows them
 * as navigation objects. Any other press appends vertices. Subclasses supply only the command
 * type.
 */
using System;
using System.Collections.Generic;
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
    abstract class HeightLimitAreaBaseMode : PressModeBase {
        #region Methods

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager detailCommandManager) {

            var vertex0 = dataCore.GetLogicPoint(new System.Drawing.Point(x, y));

            switch (dataCore.Environment.CreatingMode) {
                case Quad.PCBEnvironment.PCBCreatingMode.NORMAL:
                    this.createFirstVertex(dataCore, vertex0);
                    dataCore.Environment.CreatingMode = Quad::PCBEnvironment.PCBCreatingMode.CREATING_POLYGON;
                    break;

                case Quad.PCBEnvironment.PCBCreatingMode.CREATING_POLYGON:
                    if (this.CursorMode1(dataCore, vertex0)) {
                        dataCore.CommandManager.Commands.Refresh.Exucecute();
                    }
                    break;

                default:
                    break;
            }

         
            return OperationResult.CONTINUE;
        }

        /// <summary>
        /// Unlike the rectangle and circle modes, this stores no first-click point. Later presses
        /// compare against the first vertex itself.
        /// </summary>
        private void createFirstVertex(IPCBDataCore dataCore, System.Drawing.PointL vertex0) {
            Quad::AbstractVoid newObject = BasicCreationModeForFillObject.CreateAppropriateFillObject(dataCore);
            newObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
            newObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
            newObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
            dataCore.TempDataManager.SelectedObjects.Clear();
            dataCore.TempDataManager.Objects.Add(newObject);
        }

        private bool CursorMode1(IPCBDataCore dataCore, System.Drawing.PointL vertex0) {
            var tempObject = BasicCreationModeForFillObject.GetCurrentArea(dataCore);

            if (tempObject == null)
                return false;

            // Navigation objects are cleared on every press, so markers from the previous press
            // never carry over.
            var suggest = dataCore.TempDataManager.NavigationObjects;
            suggest.Clear();

            var tail = PathVertexLogic.IsHitTailVertexes(tempObject.SharedPathVertexes.ToList());

            bool result = true;
            // Only an exact hit on vertex 0 closes the shape, and it returns false so the caller
            // does not refresh. This check comes before the tail check, so it wins even when tail
            // vertices are also hit.
            if (tempObject.SharedPathVertexes[0].SharedPointX == vertex0.X &&
            tempObject.SharedPathVertexes[0].SharedPointY == vertex0.Y) {
                dataCore.CommandManager.Commands.DoubleClick.Exucecute();
                result = false;
            } else if (tail.Count > 0) {
                dataCore.TempDataManager.NavigationObjects.AddRange(tail);
            } else {
                // Each press appends two vertices. For example, after a first press at (10,20) the
                // list holds three vertices, and a press at (30,20) makes it five.
                tempObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
                tempObject.SharedPathVertexes.Add(new Quad::LinePathVertex(vertex0.X, vertex0.Y));
            }

            return result;
        }

        #endregion Methods

        #region Properties

        public abstract override PCBDetailCmdExecuteType CommandType { get; }

        #endregion Properties
    }
}
