/*
 * Aligns the selected PCB objects on one axis, either to an edge of the selection's combined area
 * or to its centre. Each public method reads the target coordinate from the selection area once.
 * It then walks the selected IDs, works out each object's offset from its own area or centre
 * point, and collects object-offset pairs. MoveObjects or MoveObjectsHorizontal applies those
 * offsets inside one grouped section, and the caller then runs the Refresh command. Every offset
 * is computed before any object moves, so moving one object never changes the target used for the
 * others.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class AlignObjectsCommand
    {
        /// <summary>
        /// Target is the selection area's Bottom; each offset is that value minus the Bottom of the
        /// object's own pin-inclusive area, e.g. target 100 and object Bottom 70 give 30, passed as
        /// the Y move.
        /// </summary>
        public static void AlignTopSelectedObjects(IPCBDataCore window)
        {
            var maxY = window.TempDataManager.SelectedObjects.GetArea().Bottom;

            var objects = new List<Pair<AbstractData, long>>();

            foreach (var id in window.TempDataManager.SelectedIDs)
            {
                // IDs that are selected but absent from DataManager.Objects are skipped, so they
                // get no pair and are never moved.
                if (!window.DataManager.Objects.AllObjectsContainsKey(id)) continue;
                var obj = window.DataManager.Objects[id];

                var area = GetArea(obj);

                var diffY = maxY - area.Bottom;

                objects.Add(new Pair<AbstractData, long>(obj, diffY));
            }

            MoveObjects(window, objects);

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Uses the centre of the selection area and each object's CenterPoint rather than its
        /// area, e.g. target Y 50 and object centre Y 45 give an offset of 5.
        /// </summary>
        public static void AlignCenterSelectedObjects(IPCBDataCore window)
        {
            var maxY = window.TempDataManager.SelectedObjects.GetArea().GetCenterPoint().Y;

            var objects = new List<Pair<AbstractData, long>>();

            foreach (var id in window.TempDataManager.SelectedIDs)
            {
                if (!window.DataManager.Objects.AllObjectsContainsKey(id)) continue;
                var obj = window.DataManager.Objects[id];

                var point = obj.CenterPoint();

                var diffY = maxY - point.Y;

                objects.Add(new Pair<AbstractData, long>(obj, diffY));
            }

            MoveObjects(window, objects);

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Takes the selection area's Top as the target but compares it with the Y of each object's
        /// area, not with that area's Top.
        /// </summary>
        public static void AlignBottomSelectedObjects(IPCBDataCore window)
        {
            var maxY = window.TempDataManager.SelectedObjects.GetArea().Top;

            var objects = new List<Pair<AbstractData, long>>();

            foreach (var id in window.TempDataManager.SelectedIDs)
            {
                if (!window.DataManager.Objects.AllObjectsContainsKey(id)) continue;
                var obj = window.DataManager.Objects[id];

                var area = GetArea(obj);

                var diffY = maxY - area.Y;

                objects.Add(new Pair<AbstractData, long>(obj, diffY));
            }

            MoveObjects(window, objects);

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Horizontal counterpart: the offset is the selection's Left minus the object's area X,
        /// e.g. 10 minus 25 gives -15, and the pairs go to MoveObjectsHorizontal instead of
        /// MoveObjects.
        /// </summary>
        public static void AlignLeftSelectedObjects(IPCBDataCore window)
        {
            var maxX = window.TempDataManager.SelectedObjects.GetArea().Left;

            var objects = new List<Pair<AbstractData, long>>();

            foreach (var id in window.TempDataManager.SelectedIDs)
            {
                if (!window.DataManager.Objects.AllObjectsContainsKey(id)) continue;
                var obj = window.DataManager.Objects[id];

                var area = GetArea(obj);

                var diffX = maxX - area.X;

                objects.Add(new Pair<AbstractData, long>(obj, diffX));
            }

            MoveObjectsHorizontal(window, objects);

            window.CommandManager.Commands.Refresh.Exucecute();
        }


        /// <summary>
        /// Centres on X using the selection area's centre and each object's CenterPoint, the same
        /// way the vertical centre alignment works on Y.
        /// </summary>
        public static void AlignMiddleSelectedObjects(IPCBDataCore window)
        {
            var maxX = window.TempDataManager.SelectedObjects.GetArea().GetCenterPoint().X;

            var objects = new List<Pair<AbstractData, long>>();

            foreach (var id in window.TempDataManager.SelectedIDs)
            {
                if (!window.DataManager.Objects.AllObjectsContainsKey(id)) continue;
                var obj = window.DataManager.Objects[id];

                var point = obj.CenterPoint();

                var diffX = maxX - point.X;

                objects.Add(new Pair<AbstractData, long>(obj, diffX));
            }

            MoveObjectsHorizontal(window, objects);

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Offset is the selection's Right minus the object's area Right, so each object's Right
        /// lands on the selection's Right.
        /// </summary>
        public static void AlignRightSelectedObjects(IPCBDataCore window)
        {
            var maxX = window.TempDataManager.SelectedObjects.GetArea().Right;

            var objects = new List<Pair<AbstractData, long>>();

            foreach (var id in window.TempDataManager.SelectedIDs)
            {
                if (!window.DataManager.Objects.AllObjectsContainsKey(id)) continue;
                var obj = window.DataManager.Objects[id];

                var area = GetArea(obj);

                var diffX = maxX - area.Right;

                objects.Add(new Pair<AbstractData, long>(obj, diffX));
            }

            MoveObjectsHorizontal(window, objects);

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Every object's area includes assigned and unassigned pins; footprints also OR in
        /// StandardArea, so their measured extent can differ from other item types.
        /// </summary>
        private static RectangleLClass GetArea(AbstractData obj)
        {
            var flag = AbstractData.AreaStates.PinContained | AbstractData.AreaStates.UnassignedPinContained;
            if (obj.ItemType.Equals(PCBItemType.FootPrint))
            {
                flag |= AbstractData.AreaStates.StandardArea;
            }

            return obj.GetArea(flag);
        }

        /// <summary>
        /// Applies each pair's offset as a Y move; the using block places every MoveObject call
        /// inside one section from CreateSection_SheetMultiEntryCommand, which is disposed after
        /// the loop.
        /// </summary>
        private static void MoveObjects(IPCBDataCore window, List<Pair<AbstractData, long>> objects)
        {
            using (var cmd = window.CreateSection_SheetMultiEntryCommand())
            {
                foreach (var obj in objects)
                {
                    var abstractData = obj.Type1;
                    var diff = obj.Type2;
                    // Zero offsets are skipped, so objects already on the target issue no move.
                    if (diff != 0)
                    {
                        if (abstractData is FootPrint footPrint)
                        {
                            // Pin positions are read before the move and passed, with the moved
                            // footprint, to KeepConnectionForEditedFootprint afterwards; reading
                            // them after the move would only give the new positions.
                            var oldPinPos = InterpolationRotateCommand.Instance.GetPinPosition(footPrint);
                            window.CommandManager.Commands.MoveObject.Exucecute(abstractData.ID, 0, diff);
                            InterpolationRotateCommand.Instance.KeepConnectionForEditedFootprint(window, oldPinPos, footPrint);
                        }
                        else
                        {
                            window.CommandManager.Commands.MoveObject.Exucecute(abstractData.ID, 0, diff);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as MoveObjects but along X: the offset is the first MoveObject argument and Y is 0.
        /// </summary>
        private static void MoveObjectsHorizontal(IPCBDataCore window, List<Pair<AbstractData, long>> objects)
        {
            using (var cmd = window.CreateSection_SheetMultiEntryCommand())
            {
                foreach (var obj in objects)
                {
                    var abstractData = obj.Type1;
                    var diff = obj.Type2;
                    if (diff != 0)
                    {
                        if (abstractData is FootPrint footPrint)
                        {
                            var oldPinPos = InterpolationRotateCommand.Instance.GetPinPosition(footPrint);
                            window.CommandManager.Commands.MoveObject.Exucecute(abstractData.ID, diff, 0);
                            InterpolationRotateCommand.Instance.KeepConnectionForEditedFootprint(window, oldPinPos, footPrint);
                        }
                        else
                        {
                            window.CommandManager.Commands.MoveObject.Exucecute(abstractData.ID, diff, 0);
                        }
                    }
                }
            }
        }
    }
}
