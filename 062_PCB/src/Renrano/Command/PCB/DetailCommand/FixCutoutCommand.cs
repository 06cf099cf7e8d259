/*
 * Checks whether a cutout overlaps the clearance outline of the void object looked up by ID, and
 * if so applies it through FixTempObjectsCommand.Instance.FixObject. Both public overloads fetch
 * the object and its clearance vectors once, then pass each cutout to the private check, which
 * reports whether a fix was made.
 */
using System.Collections.Generic;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommand
{
    public class FixCutoutCommand
    {
        public static bool Execute(IPCBDataCore window, AbstractVoid cutout, Vectors cutoutVectors, int id)
        {
            var obj = window.DataManager.Objects[id] as AbstractVoid;
            var clearanceVectors = obj.GetClearanceVectors();
            return Execute(window, obj, clearanceVectors, cutout, cutoutVectors);
        }

        public static bool Execute(IPCBDataCore window, Dictionary<Cutout, Vectors> splitedCutouts, int id)
        {
            var obj = window.DataManager.Objects[id] as AbstractVoid;
            var isFix = false;
            var clearanceVectors = obj.GetClearanceVectors();
            foreach (var cutout in splitedCutouts.Keys)
            {
                var cutoutClearanceVectors = splitedCutouts[cutout];
                // The non-short-circuit |= means every cutout is checked and fixed even after one
                // returns true, so the result is true if any was fixed.
                isFix |= Execute(window, obj, clearanceVectors, cutout, cutoutClearanceVectors);
            }
            return isFix;
        }

        private static bool Execute(IPCBDataCore window, AbstractVoid obj, Vectors clearanceVectors, AbstractVoid cutout, Vectors cutoutClearanceVectors)
        {
            // An object that is not shared-visible is never fixed.
            if (!obj.SharedVisible) return false;
            // A cutout qualifies when its vectors hit the clearance outline or all lie within or
            // on it.
            if (!clearanceVectors.IsHit(cutoutClearanceVectors) && !clearanceVectors.ContainsOrOnlineAllVector(cutoutClearanceVectors, false)) return false;

            FixTempObjectsCommand.Instance.FixObject(window, obj.ID, cutout);
            
            return true;
        }
    }
}
