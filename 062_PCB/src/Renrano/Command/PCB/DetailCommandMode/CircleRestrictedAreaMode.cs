/*
 * Builds a circular fill area over two presses and tracks the step in
 * dataCore.Environment.CreatingMode. The first press, in NORMAL mode, adds a temporary fill object
 * holding one arc vertex centred on the click, stores the click point and switches to CREATING.
 * The second press, in CREATING mode, fixes that object into the data. It does not fix it when the
 * click lands on the first point, when the radius is below 1, or when the online DRC check returns
 * true. The class is neither sealed nor a singleton, so subclasses reuse it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quad = Renrano.Data.PCB;
using Renrano.Utility.Type;
using Sys = System;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Interface.Command;

namespace Renrano.Command.PCB.DetailCommandMode {
    class CircleRestrictedAreaMode : PressModeBase {
        #region Properties

        public override PCBDetailCmdExecuteType CommandType {
            get { return PCBDetailCmdExecuteType.CREATE_CIRCLE_RESTRICTEDAREA; }
        }

        #endregion Properties

        #region Methods

        public override OperationResult HandleMouseDown(IPCBDataCore dataCore,
                                                               int x,
                                                               int y,
                                                               DetailCommandModeManager detailCommandManager) {

            // Screen pixels are converted to logical board coordinates before any vertex is
            // created or any point is compared.
            var vertex0 = dataCore.GetLogicPoint(new System.Drawing.Point(x, y));

            switch (dataCore.Environment.CreatingMode) {
                case Quad::PCBEnvironment.PCBCreatingMode.NORMAL:
                    var currentLayer = dataCore.Environment.CurrentLayer;
                    this.StartArcFillObject(dataCore, vertex0);
                    break;

                case Quad::PCBEnvironment.PCBCreatingMode.CREATING:
                    if (this.FinishArcFillObject(dataCore, vertex0)) {
                        dataCore.CommandManager.Commands.Refresh.Exucecute();
                    }
                    break;

                default:
                    break;
            }



			return OperationResult.CONTINUE;
        }

        /// <summary>
        /// Clears the selection and registers the new object as temporary. It seeds the object with
        /// one arc vertex whose centre, start and end all equal the click, and stores the click so
        /// that FinishArcFillObject can detect a press on the same spot.
        /// </summary>
        protected void StartArcFillObject(IPCBDataCore dataCore, System.Drawing.PointL vertex0) {
            Quad::AbstractVoid newObject = BasicCreationModeForFillObject.CreateAppropriateFillObject(dataCore);
            dataCore.TempDataManager.SelectedObjects.Clear();
            dataCore.TempDataManager.Objects.Add(newObject);
            newObject.SharedPathVertexes.Add(new Quad::ArcPathVertex(vertex0.X, vertex0.Y, 0,
                                                                        vertex0.X, vertex0.Y, vertex0.X, vertex0.Y, false));
            dataCore.Environment.CircleFirstClickPoint = vertex0;
            dataCore.Environment.CreatingMode = Quad::PCBEnvironment.PCBCreatingMode.CREATING;
        }

        protected bool FinishArcFillObject(IPCBDataCore dataCore, System.Drawing.PointL vertex0) {
            var tempObject = BasicCreationModeForFillObject.GetCurrentArea(dataCore);

            if (tempObject == null)
                return false;

            bool result = true;
            // A second press on exactly the first point changes nothing but still returns true, so
            // the caller only refreshes.
            if (dataCore.Environment.CircleFirstClickPoint != vertex0) {
                var newArc = tempObject.SharedPathVertexes.First();

                // Only the X coordinates are set here, and start and end both land one radius to
                // the right of the centre. For example, centre X 100 with radius 25 gives 125 for
                // both.
                newArc.SharedStartPointX = newArc.SharedPointX + newArc.SharedRadius;
                newArc.SharedEndPointX = newArc.SharedPointX + newArc.SharedRadius;

                //半径pxでのArcの生成ができないのでLineに変換して挿入する
                if (newArc.SharedRadius < 1) {
                    dataCore.TempDataManager.NavigationObjects.AddRange(PathVertexLogic.ConvertPathToLine(tempObject.SharedPathVertexes.ToList()));
                    return result;
                }

                // When the check returns true, the method returns before fixing, so the temporary
                // circle and the CREATING mode stay in place.
                if (new DetailCommand.DRC2.OnlineDRC(dataCore).Check()) {
                    return result;
                }

                using (dataCore.CreateSection_SheetMultiEntryCommand()) {
                    var fixedObjectIDs = FixTempObjectsCommand.Instance.Execute(dataCore);
                    if (fixedObjectIDs.Count > 0) {
                        dataCore.TempDataManager.AddHandle(dataCore.DataManager.Objects[fixedObjectIDs.First()]);
                    }

                }
                // The temporary list is cleared and the mode returns to NORMAL only after the
                // section has closed, ready for the next circle.
                dataCore.TempDataManager.Objects.Clear();
                dataCore.Environment.CreatingMode = Quad::PCBEnvironment.PCBCreatingMode.NORMAL;
            }

            return result;
        }

        #endregion Methods
    }
}
